D=/var/www/html/LanraVexNews
DB=$D/App_Data/LanraVexNews.db
V={48}$1{34}{120}[^{]*{34}{152}[^{]*{34}Upgraded to $1

src/bin/LanraVexNews.dll: src/*.cs stubs/*.cs
	mkdir -p src/bin
	mcs -t:library -out:$@ -r:System.Web -r:System.Data -r:Mono.Data.Sqlite $^

run: src/bin/LanraVexNews.dll
	cp -r src/. $D
	sqlite3 $(DB) < src/App_Data/schema.sql
	chown -R www-data $D/App_Data
	apache2ctl restart

test: run
	sqlite3 $(DB) "DELETE FROM Updates; INSERT INTO Updates (Version) VALUES ('1.1'),('1.2')"
	curl -s localhost/LanraVexNews/Update.aspx | grep '{0}2{34}$(call V,1.1).*$(call V,1.2)'
	curl -s localhost/LanraVexNews/Update.aspx | grep -F '{0}0{34}'

/*
 * Runs every pending update when the page loads and reports progress in a placeholder. Rows from
 * DataAccess each go to a new controller's UpgradeModule, and a StringBuilder collects the header,
 * per-row timestamps and each result until they are shown together.
 */
using System;
using System.Web;
using System.Text;
using System.Data;

namespace EvriRen.Modules.LanraVexNews
{
    public class Update : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
     {
        protected System.Web.UI.WebControls.PlaceHolder phUpdateInfo;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

         protected System.Web.Profile.DefaultProfile Profile
         {
            get
            {
		        return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
         }
        
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return (ASP.global_asax)this.Context.ApplicationInstance;
            }
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            DataSet ds = DataAccess.GetUpdatesToDo();
            // The header carries the row count of the first table only.
            sb.Append(StringLookup.Strings.Get(0) + ds.Tables[0].Rows.Count.ToString() + StringLookup.Strings.Get(34));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                sb.Append(StringLookup.Strings.Get(48) + dr[StringLookup.Strings.Get(90)].ToString() + StringLookup.Strings.Get(34));
                // Start and end times bracket the upgrade call, so the report shows how long each
                // row took, to the second.
                sb.Append(StringLookup.Strings.Get(120) + DateTime.Now.ToLongTimeString() + StringLookup.Strings.Get(34));
                LanraVexNewsController objNews = new LanraVexNewsController();
                string returnValue = objNews.UpgradeModule(dr[StringLookup.Strings.Get(90)].ToString());
                sb.Append(StringLookup.Strings.Get(152) + DateTime.Now.ToLongTimeString() + StringLookup.Strings.Get(34));
                // The controller's returned text is appended unchanged after the end time.
                sb.Append(returnValue);
            }
            ds.Dispose();

            // Output is added once after the loop, so nothing appears until every upgrade
            // finishes.
            phUpdateInfo.Controls.Add(new System.Web.UI.LiteralControl(sb.ToString()));

        }
    }
}

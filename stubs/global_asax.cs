// Stand-in for the class ASP.NET generates from a site's Global.asax.
namespace ASP { public class global_asax : System.Web.HttpApplication { } }

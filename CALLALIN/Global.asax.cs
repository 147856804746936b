/*
 * Registers MVC areas and a single conventional route when the application starts.
 */
using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.Routing;

namespace CALLALIN
{
    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();


            RegisterRoutes(RouteTable.Routes);
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // The path supplies the controller, action and optional id; a bare site root lands on
            // PollController.Index.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Poll", action = "Index", id = UrlParameter.Optional }
            );
        }


    }
}

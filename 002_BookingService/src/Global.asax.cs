/*
 * Empty ASP.NET startup hook; provider registration happens in BookingService's static constructor
 * instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace BookingService {
    public class Global : System.Web.HttpApplication {
        protected void Application_Start(object sender, EventArgs e) {
        }
    }
}

using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Due_Manager;

namespace Velrovel.WebServices.Attributes
{
    /// <summary>
    /// Licence check of the controllers: asks the suite's licence manager and, when it has no valid
    /// licence, answers the request 403 without running the action.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class LicenseAuthorization : AuthorizationFilterAttribute
    {
        private const string templateconnString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};";

        /// <summary>
        /// The licence database, db\manager.rdb one folder above the site (the site's bin is two
        /// folders below it, as for the other programs of the suite).
        /// </summary>
        private static string PathManager
        {
            get { return Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).FullName, @"db\manager.rdb"); }
        }

        public override void OnAuthorization(HttpActionContext actionContext)
        {
            var manager = new Manager { connectionLicense = string.Format(templateconnString, PathManager) };
            if (!manager.testaLicenza(""))
            {
                actionContext.Response = actionContext.Request.CreateErrorResponse(HttpStatusCode.Forbidden, "Licenza non valida");
            }
        }
    }
}

using System;
using System.Configuration;
using System.IO;
using System.Web.Http;
using log4net;
using VelroVel.LogNet;
using VelroVel.ORM;

namespace Velrovel.WebServices
{
    /// <summary>
    /// Start of the service: log4net from Web.config, the back-office connection from the
    /// appSettings, then the Web API routes.
    /// </summary>
    public class WebApiApplication : System.Web.HttpApplication
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(WebApiApplication));

        protected void Application_Start()
        {
            log4net.Config.XmlConfigurator.Configure();
            Inizializza();
            GlobalConfiguration.Configure(WebApiConfig.Register);
            Log.Info("Velrovel.WebServices avviato");
        }

        /// <summary>
        /// Sets the back-office connection (appSettings ServerName, DatabaseName, UserName, Password)
        /// and the error log of the VelroVel services (appSetting LogFile, relative to the site).
        /// </summary>
        private static void Inizializza()
        {
            var impostazioni = ConfigurationManager.AppSettings;
            GlobalSettings.ConnStringBackoffice = new DTOConnToken
            {
                ServerName = impostazioni["ServerName"],
                DatabaseName = impostazioni["DatabaseName"],
                UserName = impostazioni["UserName"],
                Password = impostazioni["Password"],
            };
            string logFile = impostazioni["LogFile"];
            if (!string.IsNullOrEmpty(logFile))
            {
                GlobalSettings.Log = new Logger(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logFile), true);
            }
        }

        protected void Application_Error()
        {
            Exception ex = Server.GetLastError();
            Log.Error("Errore non gestito", ex);
        }
    }
}

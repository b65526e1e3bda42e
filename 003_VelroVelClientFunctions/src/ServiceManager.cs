/*
 * Sets up process-wide settings: the back-office and point-of-sale connection descriptors, six
 * legacy options from the registry, a log file named after the application, and an
 * unhandled-exception hook that logs the exception. The legacy block runs only while
 * GlobalSettings reports it is not initialized. The log and the hook are each created only when
 * absent.
 */
using VelroVel.ClientFunctions.Funzionalita;
using VelroVel.LogNet;
using VelroVel.ORM;
using System;

namespace VelroVel.ClientFunctions
{
    public static class ServiceManager
    {
        public static void InizializzaVelroVelService(ConnectionStringManager manager, bool usaSolobackoffice)
        {
            if (!GlobalSettings.IsLegacyInitialized)
            {
                GlobalSettings.ConnStringBackoffice = manager.connessioneBackOffice;
                // If usaSolobackoffice is set or there is no point-of-sale descriptor, both
                // settings refer to the same back-office object.
                if (usaSolobackoffice || manager.connessionePCassa == null)
                {
                    GlobalSettings.ConnStringPuntoCassa = manager.connessioneBackOffice;
                }
                else
                {
                    GlobalSettings.ConnStringPuntoCassa = manager.connessionePCassa;
                }
                var regManager = new RegistryManager();
                string[] impostazioni = new string[6];
                impostazioni[0] = regManager.GetKeyValue("Options", "PuntoCassa_RecuperaDistintaBase", "0");
                impostazioni[1] = regManager.GetKeyValue("Options", "GiacenzaPerCodice", "0");
                impostazioni[2] = regManager.GetKeyValue("Options", "PrintAliquotaVenditaProdotti", "0");
                impostazioni[3] = regManager.GetKeyValue("Options", "PrefissoPrintAliquotaVendita", "(Iva ");
                impostazioni[4] = regManager.GetKeyValue("Options", "PostfissoPrintAliquotaVendita", ")");
                impostazioni[5] = regManager.GetKeyValue("Options", "Bollettario_Forzato", "-1");

                
             
                // int.Parse throws FormatException if any of the first three values is not an
                // integer, for example an empty string stored in the registry. The last three
                // values are passed as strings.
                GlobalSettings.InizializzaLegacy(
                        int.Parse(impostazioni[0]),
                        int.Parse(impostazioni[1]),
                        int.Parse(impostazioni[2]),
               
                        impostazioni[3],
                        impostazioni[4],
                        impostazioni[5]
                        );
            }
            if (GlobalSettings.Log == null)
            {
                GlobalSettings.Log = new Logger($"{AppDomain.CurrentDomain.FriendlyName}.LOG", true);
            }
            // Log is non-null here after the step above. The handler is attached only while
            // HasGlobalExceptionHandler is false, and setting the flag to true afterwards stops a
            // second call from attaching it again.
            if (!(GlobalSettings.Log?.HasGlobalExceptionHandler ?? true))
            {
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            }
            GlobalSettings.Log.HasGlobalExceptionHandler = true;
        }      
            



           


        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, and any other object is not logged.
            if (e.ExceptionObject is Exception ex)
            {
                GlobalSettings.Log.Error(ex);
            }
        }
    }
}

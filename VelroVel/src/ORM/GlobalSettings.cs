/*
 * Static, process-wide state: two connection tokens, the shared Logger and six legacy options.
 * GetVelroVelModelContext turns a token into a new context. The legacy options have private
 * setters and change only together through InizializzaLegacy.
 */
using VelroVel.LogNet;

namespace VelroVel.ORM
{
    /// <summary>
    /// Process-wide settings of the library: the two connections, the log and the legacy options.
    /// </summary>
    public static class GlobalSettings
    {
        public static DTOConnToken ConnStringBackoffice { get; set; }

        public static DTOConnToken ConnStringPuntoCassa { get; set; }

        public static Logger Log { get; set; }

        public static bool IsLegacyInitialized { get; set; }

        public static int PuntoCassa_RecuperaDistintaBase { get; private set; }

        public static int GiacenzaPerCodice { get; private set; }

        public static int PrintAliquotaVenditaProdotti { get; private set; }

        public static string PrefissoAliquotaIvaVendita { get; private set; }

        public static string PostfissoAliquotaIvaVendita { get; private set; }

        public static string BollettarioForzato { get; private set; }

        public static void InizializzaLegacy(int puntoCassa_RecuperaDistintaBase, int giacenzaPerCodice, int printAliquotaVenditaProdotti,
            string prefissoAliquotaIvaVendita, string postfissoAliquotaIvaVendita, string bollettarioForzato)
        {
            PuntoCassa_RecuperaDistintaBase = puntoCassa_RecuperaDistintaBase;
            GiacenzaPerCodice = giacenzaPerCodice;
            PrintAliquotaVenditaProdotti = printAliquotaVenditaProdotti;
            PrefissoAliquotaIvaVendita = prefissoAliquotaIvaVendita;
            PostfissoAliquotaIvaVendita = postfissoAliquotaIvaVendita;
            BollettarioForzato = bollettarioForzato;
            // Set last. Calling InizializzaLegacy again overwrites all six values and leaves this
            // true.
            IsLegacyInitialized = true;
        }

        /// <summary>
        /// A context over the given connection; null means the back office.
        /// </summary>
        public static VelroVelModelContext GetVelroVelModelContext(DTOConnToken connessione)
        {
            // A null argument always means ConnStringBackoffice. ConnStringPuntoCassa is used only
            // when its token is passed in.
            DTOConnToken token = connessione ?? ConnStringBackoffice;
            if (token == null)
            {
                // Reached when both the argument and ConnStringBackoffice are null, before any
                // connection is opened.
                throw new System.InvalidOperationException("Connessione al back office non impostata.");
            }
            // Returns a new context on every call. The context owns its connection, so the caller
            // must dispose it, and that also disposes the connection.
            return VelroVelModelContext.Create(token.ConnectionString);
        }
    }
}

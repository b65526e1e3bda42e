/*
 * COM entry point. Inizializza stores the connection tokens, logger and legacy settings in
 * GlobalSettings, and the Get methods then hand out services built on that global state. The
 * barcode preprocessor and the three promotion services are static, so all wrapper instances share
 * them until the next Inizializza clears them. Other services are cached per wrapper or created on
 * each call. Progress from the promotion services reaches callers through the Step event.
 */
using System.Collections.Generic;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using MitaVik.Core;
using MitaVik.Easypos.Comanda;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.LogNet;
using VelroVel.ORM;
using VelroVel.Service;
using VelroVel.Service.CrystalReport;
using VelroVel.Service.Documento.BarcodeProcessor;
using VelroVel.DTO.Puntocassa;

namespace MitaVik
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces(typeof(IComServiceWrapperEvents))
    ]
    public class ComServiceWrapper : ServicedComponent, IComServiceWrapper
    {

        /// <summary>
        /// Guards creation and reset of the static services. Because the lock object is per
        /// instance, it only serialises calls made on the same wrapper.
        /// </summary>
        private readonly object _lockObject = new object();
        private ComBarcodePesoStructService _pesoBilanciaService;
        private ComBarcodePesoStructService _pesoBilanciaServicePCassa;
        private ComBollettarioService _bollettarioService;
        private ComComandaService _comandaService;
        private TestConnection _tester;
        private OptionManagerService _optionManager;

        /// <summary>
        /// Shared by all wrapper instances. Inizializza sets it to null, and it is rebuilt on the
        /// next request.
        /// </summary>
        private static BarcodePreprocessorService bcProcessorService;
        /// <summary>
        /// Three promotion services: index 0 serves GetMotorePromoPuntoCassa, 1 serves
        /// GetAnagraficaPromozioni and 2 serves GetSincronizzatorePromo.
        /// </summary>
        private static OffertaPromozioneDettaglioService[] promoService;
        private MotorePromoPuntoCassa _motorePromoCassa;
        private MitaVik.Export.ExportDocumentiService exportdocumentiservice;

        public event ComStepEvent Step;

        #region InizializzatoreServizi
        public Logger Log { get; set; }
        public OptionManagerService OptionManager { get; set; }
        /// <summary>
        /// The shown services read connection tokens and the logger from GlobalSettings, so this
        /// must run before them. Each call replaces those global values.
        /// </summary>
        public void Inizializza(DTOConnToken _connStringBackOffice, DTOConnToken _connStringPos, string logFile,
                                int puntoCassa_RecuperaDistintabase, int giacenzaPerCodice, int printAliquotavenditaProdotti, string prefissoAliquotaIvaVendita,string postfissoAliquotaIvaVendita,string bollettarioForzato)
        {
            GlobalSettings.Log = new Logger(logFile, true);
            GlobalSettings.InizializzaLegacy(puntoCassa_RecuperaDistintabase, giacenzaPerCodice, printAliquotavenditaProdotti, prefissoAliquotaIvaVendita,postfissoAliquotaIvaVendita, bollettarioForzato);
            GlobalSettings.ConnStringBackoffice = _connStringBackOffice;
            GlobalSettings.ConnStringPuntoCassa = _connStringPos;
            lock (_lockObject)
            {
                // Clearing the shared services makes the next request build them against the new
                // settings.
                bcProcessorService = null;       // resetta il servizio pre-processor.
                promoService = null;             // resetta il set di servizi per le promozioni
                OptionManager = new OptionManagerService();            // resetta il servizio di gestione parametri

            }

            _tester = new TestConnection();
            _tester.ExecuteTest();
            _tester.SetTimer();
        }

        /// <summary>
        /// Creates the shared preprocessor under the lock, so repeated calls on one wrapper get the
        /// same instance.
        /// </summary>
        public BarcodePreprocessorService _GetBarcodePreprocessor()
        {
            lock (_lockObject)
            {
                if (bcProcessorService == null)
                {
                    bcProcessorService = new BarcodePreprocessorService();
                }
            }

            return bcProcessorService;
        }

        /// <summary>
        /// Valid indexes are 0 to 2; any other value throws. The array and the Step subscriptions
        /// are built together on the first call.
        /// </summary>
        public OffertaPromozioneDettaglioService GetPromoService(int index)
        {
            lock (_lockObject)
            {
                if (promoService == null)
                {
                    // -- prepara l'array treposto ad alloggiare i servizi promo.
                    promoService = new OffertaPromozioneDettaglioService[3];

                    for (int i = 0; i <= 2; i++)
                    {
                        promoService[i] = new OffertaPromozioneDettaglioService();
                        promoService[i].Step += ServiceWrapper_Step;
                    }
                }
            }

            return promoService[index];
        }


        void ServiceWrapper_Step(int numStep, int maxStep, string description)
        {
            Step?.Invoke(numStep, maxStep, description);
        }


        public bool IsInitialized
        {
            get { return GlobalSettings.IsLegacyInitialized; }
            set { GlobalSettings.IsLegacyInitialized = value; }
        }

        /// <summary>
        /// Returns a new COM wrapper each time, but every wrapper points at the same shared
        /// preprocessor.
        /// </summary>
        public ComBarcodePreprocessorService GetBarcodePreprocessor()
        {
            var o = new ComBarcodePreprocessorService();
            o.MyService = _GetBarcodePreprocessor();

            return o;
        }
        #endregion

        /// <summary>
        /// Builds a new list on every read.
        /// </summary>
        private List<ISincronizzatoreDati> Sincronizzatori
        {
            get { return new List<ISincronizzatoreDati>()
            {
                new ComSyncBarcodePesoStruct()
            }; }
        }



        #region servizi
        /// <summary>
        /// La classe che viene restituita è responsabile dell'inizializzazione e della gestione 
        /// delle promozioni eseguite nel PuntoCassa.
        /// </summary>
        /// <returns></returns>
        public MotorePromoPuntoCassa GetMotorePromoPuntoCassa()
        {
            // The engine is cached per wrapper and keeps the promotion service it received here,
            // even if Inizializza later resets the shared array.
            if (_motorePromoCassa == null)
            {
                _motorePromoCassa = new MotorePromoPuntoCassa();
                _motorePromoCassa.promoService = GetPromoService(0);
            }

            return _motorePromoCassa;
        }

        public AnagraficaPromozioni GetAnagraficaPromozioni()
        {
            var o = new AnagraficaPromozioni();
            o.promoService = GetPromoService(1);

            return o;
        }

        public SincronizzatorePromo GetSincronizzatorePromo()
        {
            var o = new SincronizzatorePromo();
            o.promoService = GetPromoService(2);

            return o;
        }

        public ComBarcodePesoStructService GetServizioBarcodeBilancia()
        {
            return _pesoBilanciaService ?? (_pesoBilanciaService = new ComBarcodePesoStructService());
        }

        public MitaVik.Export.ExportDocumentiService GetServizioExport()
        {
            return exportdocumentiservice ?? (exportdocumentiservice = new MitaVik.Export.ExportDocumentiService());
        }

        public ComBarcodePesoStructService GetServizioBarcodeBilanciaPCassa()
        {
            // Separate cached instance with isPuntoCassa set before any use, so its lazily created
            // inner service is built with that flag true.
            return _pesoBilanciaServicePCassa ?? (_pesoBilanciaServicePCassa = new ComBarcodePesoStructService() { isPuntoCassa = true });
        }

        /// <summary>
        /// Esegue la sincronizzazione dei servizi
        /// Esegue anche la sincronizzazione dei servizi migrati ad entity:
        ///      > barcode a peso
        /// </summary>
        public void SincronizzaServizi()
        {
            // Runs each synchroniser in list order. An exception from one stops the rest and
            // propagates to the caller.
            foreach (var sincr in Sincronizzatori)
            {
                sincr.Sincronizza();
            }
        }


        public ComBollettarioService GetBollettarioService()
        {
            return _bollettarioService ?? (_bollettarioService = new ComBollettarioService());
        }

        public ComComandaService GetComandaService()
        {
            return _comandaService ?? (_comandaService = new ComComandaService());
        }

        public OptionManagerService GetOptionManagerService()
        {
            // This cached instance is separate from the OptionManager property that Inizializza
            // replaces.
            return _optionManager ?? (_optionManager = new OptionManagerService());
        }

        public BribeRel GetNewBribeRel()
        {
            return new BribeRel();
        }
        #endregion

    }
}

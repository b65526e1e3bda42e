/*
 * Each public method forwards to the service injected through promoService and turns any
 * exception, including one from an unset service, into a logged false. The service's Step events
 * are relayed through OnStep to this class's Step event, which COM clients receive through
 * ISincronizzatorePromoEvents.
 */
using System;
using System.Runtime.InteropServices;
using VelroVel.ORM;
using VelroVel.Service;

namespace MitaVik
{
    /// <summary>
    /// Back office: copies the promotions to the till and keeps their prices up to date, with the
    /// promo service's progress as Step. Like MotorePromoPuntoCassa, errors are logged and false returned.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ISincronizzatorePromoEvents))]
    public class SincronizzatorePromo : ISincronizzatorePromo
    {
        private OffertaPromozioneDettaglioService _promoService;

        public event StepEvent Step;

        public OffertaPromozioneDettaglioService promoService
        {
            get { return _promoService; }
            set
            {
                _promoService = value;
                // Every assignment adds a handler and none is removed. Assigning the same service
                // twice raises Step twice per step, and assigning null throws here.
                _promoService.Step += OnStep;
            }
        }

        public bool EsistonoPromoAggiornate()
        {
            try
            {
                // False means either the service's own answer or a logged exception.
                return promoService.EsistonoPromoAggiornate();
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }

        public bool SincronizzaPromo()
        {
            try
            {
                promoService.SincronizzaPromo();
                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }

        public bool AggiornaListinoPromo()
        {
            try
            {
                promoService.AggiornaListinoPromo();
                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }

        protected virtual void OnStep(int numStep, int maxStep, string description)
        {
            // With no subscriber nothing is raised.
            Step?.Invoke(numStep, maxStep, description);
        }
    }
}

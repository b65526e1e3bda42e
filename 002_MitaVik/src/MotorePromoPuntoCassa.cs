/*
 * COM-facing front for punto cassa promotions. LoadData and ApplicaPromo delegate to the
 * OffertaPromozioneDettaglioService assigned by ComServiceWrapper. The RimuoviPromozioni methods
 * each open their own punto cassa context and remove promotions from detail rows matching an id.
 * Every method logs any exception through GlobalSettings.Log and returns false, otherwise true.
 */
using System;
using System.Runtime.InteropServices;
using MitaVik.Core;
using VelroVel.Service;
using System.EnterpriseServices;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.ORM;
using VelroVel.MotoreDocumenti.Factories;


namespace MitaVik
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ISincronizzatorePromoEvents))]

    public class MotorePromoPuntoCassa : ServicedComponent, IMotorePromoPuntoCassa
        
    {    
        /// <summary>
        /// Must be assigned before LoadData or ApplicaPromo. When it is null, those calls throw,
        /// and the exception is logged and returned as false.
        /// </summary>
        public OffertaPromozioneDettaglioService promoService { get; set; }
        
        public event StepEvent Step;

        public bool LoadData()
        {
            try
            {
                promoService.LoadData();
                return true;
            }
            catch (Exception E)
            {

                GlobalSettings.Log.Error(E);
                return false;
            }
        }

        public bool ApplicaPromo(int idTestata)
        {
            try
            {
                promoService.ApplicaPromo(idTestata);
                
                return true;
            }
            catch (Exception E)
            {

                GlobalSettings.Log.Error(E);
                return false;
            }
        }

        public bool RimuoviPromozioniByIdPromo(int idPromo)
        {
            try
            {
                // Opens a context on the punto cassa connection for this removal only, and
                // disposes it when the removal returns.
                using (var DB =  VelroVelModelContext.Create(GlobalSettings.ConnStringPuntoCassa.ConnectionString))
                {
                    // Asks the factory for the details service of the Dettaglio row type, bound to
                    // this context.
                    var DataService = DocumentFactory.GetServiceDettagli(DB, TipoRigaDocumento.Dettaglio);

                    // Matches rows whose idPromoAttivata equals idPromo. The second argument is
                    // true in all three removal methods.
                    DataService.RimuoviPromozioniByCondition(x => x.idPromoAttivata == idPromo,true);
                }

                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }
        public bool RimuoviPromozioniByIdTestata(int idTestata)
        {
            try
            {
                using (var DB = VelroVelModelContext.Create(GlobalSettings.ConnStringPuntoCassa.ConnectionString))
                {
                    var DataService = DocumentFactory.GetServiceDettagli(DB, TipoRigaDocumento.Dettaglio);

                    // Same removal pattern, matching every detail row of one document header.
                    DataService.RimuoviPromozioniByCondition(x => x.IdTestata == idTestata,true);
                }

                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }

        public bool RimuoviPromozioniByIdDettaglio(int idDettaglio)
        {
            try
            {
                using (var DB = VelroVelModelContext.Create(GlobalSettings.ConnStringPuntoCassa.ConnectionString))
                {
                    var DataService = DocumentFactory.GetServiceDettagli(DB, TipoRigaDocumento.Dettaglio);

                    // Same pattern, limited to the detail row with this id.
                    DataService.RimuoviPromozioniByCondition(x => x.idDettaglio == idDettaglio,true);
                }

                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Raises Step only when at least one handler is attached.
        /// </summary>
        protected virtual void OnStep(int numstep, int maxstep, string description)
        {
            if (Step != null)
                Step(numstep, maxstep, description);
        }
    }
}

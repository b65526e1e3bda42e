/*
 * Copies every weight-barcode structure row from the backoffice database to the punto cassa
 * database, replacing whatever the punto cassa table held.
 */
using VelroVel.Service;
using VelroVel.Service.Documento.BarcodeProcessor;
using VelroVel.DTO.Promozioni;
using MitaVik.Core;
using VelroVel.ORM;

namespace MitaVik
{
    public class ComSyncBarcodePesoStruct :BaseDALService ,ISincronizzatoreDati
    {
        public void Sincronizza()
        {
            using (VelroVelModelContext DBConB = GetVelroVelModelContext(GlobalSettings.ConnStringBackoffice))
            using (VelroVelModelContext DBConP = GetVelroVelModelContext(GlobalSettings.ConnStringPuntoCassa))
            {
                var D = DBConB.tabBarcodePesoStruct;

                // These deletions and the inserts below are committed together by the single
                // SaveChanges call.
                DBConP.tabBarcodePesoStruct.RemoveRange(DBConP.tabBarcodePesoStruct);

                foreach (var item in D)
                {
                    // Detaching from the backoffice context lets the same entity be tracked as
                    // Added by the punto cassa context.
                    DBConB.Entry(item).State = System.Data.Entity.EntityState.Detached;
                    DBConP.Entry(item).State = System.Data.Entity.EntityState.Added;
                }
                DBConP.SaveChanges();
            }
        }
    }
}

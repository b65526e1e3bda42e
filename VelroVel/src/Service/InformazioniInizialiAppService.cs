/*
 * Builds the startup snapshot a tablet loads in one call: the database version read by raw SQL,
 * the server clock, the rooms sorted by their order, the tables with their state types, and the
 * bill-closing and payment modes. GetAll wraps that snapshot in a one-item list. The other
 * IService operations throw FwkException with code -405, so the data can only be read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO.Service;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// What the waiters' tablets load at start (read only).
    /// </summary>
    public class InformazioniInizialiAppService : BaseDALService, IService<DTOInformazioniInizialiApp>
    {
        public DTOInformazioniInizialiApp GetInformazioniInizialiApp()
        {
            string versione;
            // FirstOrDefault leaves the version null when tabVersione has no rows, and the context
            // is disposed before the other services are called.
            using (var db = GetVelroVelModelContext(null))
            {
                versione = db.Database.SqlQuery<string>("SELECT Versione FROM tabVersione").FirstOrDefault();
            }
            // One TavoloService gives both the tables and their state types, and one ContoService
            // gives both the closing and the payment modes.
            var conti = new ContoService();
            var tavoli = new TavoloService();
            return new DTOInformazioniInizialiApp
            {
                Versione = versione,
                DataOraServer = DateTime.Now,
                Sale = new SalaService().GetAll().OrderBy(s => s.Ordinamento).ToList(),
                Tavoli = tavoli.GetAll(),
                TipiStatoTavolo = tavoli.GetAllTipoStatoTavolo(),
                ModalitaChiusuraConto = conti.GetModalitaChiusuraConto(),
                ModalitaPagamento = conti.GetModalitaPagamento(),
            };
        }

        public List<DTOInformazioniInizialiApp> GetAll()
        {
            return new List<DTOInformazioniInizialiApp> { GetInformazioniInizialiApp() };
        }

        public DTOInformazioniInizialiApp GetById(int id)
        {
            throw SolaLettura();
        }

        public int? Insert(DTOInformazioniInizialiApp dato)
        {
            throw SolaLettura();
        }

        public void Update(DTOInformazioniInizialiApp dato)
        {
            throw SolaLettura();
        }

        public void Remove(int id)
        {
            throw SolaLettura();
        }

        private static FwkException SolaLettura()
        {
            return new FwkException("Le informazioni iniziali si possono solo leggere", -405);
        }
    }
}

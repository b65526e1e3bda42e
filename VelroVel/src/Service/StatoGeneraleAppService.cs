using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The state of the room for the waiters' tablets (read only): the tables, all of them or those
    /// changed since a date, and the bookings still to use.
    /// </summary>
    public class StatoGeneraleAppService : BaseDALService, IService<DTOStatoGeneraleApp>
    {
        public DTOStatoGeneraleApp GetStatoGeneraleApp(DateTime? daData = null)
        {
            DateTime adesso = DateTime.Now;
            return new DTOStatoGeneraleApp
            {
                DataStato = adesso,
                Tavoli = new TavoloService().GetByCondition(t => daData == null || t.DataModifica >= daData),
                Prenotazioni = new PrenotazioneService().GetByCondition(p => !p.Utilizzata).OrderBy(p => p.DataOra).ToList(),
            };
        }

        public List<DTOStatoGeneraleApp> GetAll()
        {
            return new List<DTOStatoGeneraleApp> { GetStatoGeneraleApp() };
        }

        public DTOStatoGeneraleApp GetById(int id)
        {
            throw SolaLettura();
        }

        public int? Insert(DTOStatoGeneraleApp dato)
        {
            throw SolaLettura();
        }

        public void Update(DTOStatoGeneraleApp dato)
        {
            throw SolaLettura();
        }

        public void Remove(int id)
        {
            throw SolaLettura();
        }

        private static FwkException SolaLettura()
        {
            return new FwkException("Lo stato generale si può solo leggere", -405);
        }
    }
}

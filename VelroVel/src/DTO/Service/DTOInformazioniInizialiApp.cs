using System;
using System.Collections.Generic;

namespace VelroVel.DTO.Service
{
    /// <summary>
    /// What a tablet loads when it starts: the server's version and clock, the rooms and tables,
    /// the table states and the ways of closing and paying a bill.
    /// </summary>
    public class DTOInformazioniInizialiApp
    {
        public string Versione { get; set; }

        public DateTime DataOraServer { get; set; }

        public List<DTOSala> Sale { get; set; }

        public List<DTOTavolo> Tavoli { get; set; }

        public List<DTOTipoStatoTavolo> TipiStatoTavolo { get; set; }

        public List<DTOModalitaChiusuraConto> ModalitaChiusuraConto { get; set; }

        public List<DTOModalitaPagamento> ModalitaPagamento { get; set; }
    }
}

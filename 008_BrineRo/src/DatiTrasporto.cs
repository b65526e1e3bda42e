/*
 * Holds transport data: carrier details, delivery address, and plain string fields for reason,
 * parcels, weights and pickup, start and delivery times. Nothing here fills or checks them.
 */
using System.Xml.Serialization;

namespace BrineRo
{
    public class DatiTrasporto
    {

        public DatiAnagraficiVettore DatiAnagraficiVettore;
        public string CausaleTrasporto;
        public string NumeroColli;
        public string Descrizione;
        public string UnitaMisuraPeso;
        public string PesoLordo;
        public string PesoNetto;
        public string DataOraRitiro;
        public string DataInizioTrasporto;
        public string TipoResa;
        public IndirizzoResa IndirizzoResa;
        public string DataOraConsegna;

        

    }
}

using System;
using VelroVel.DTO.EnumeratoriDTO;

namespace VelroVel.DTO
{
    /// <summary>
    /// One line of an order: a dish, or a variation of the dish line before it (IsVariazione, same
    /// Riga).
    /// </summary>
    public class DTOComandaDettaglio
    {
        public int Id { get; set; }

        public int? IdComanda { get; set; }

        public int? IdTavolo { get; set; }

        public int? Riga { get; set; }

        public int? IdPietanza { get; set; }

        public int? IdFormato { get; set; }

        public bool IsVariazione { get; set; }

        public int? IdVariazione { get; set; }

        public string Descrizione { get; set; }

        public double Quantita { get; set; }

        public double Prezzo { get; set; }

        public double Totale { get; set; }

        public EnumTipoTurno Turno { get; set; }

        public DateTime? Ora { get; set; }

        public int? IdUtente { get; set; }

        public bool Stampata { get; set; }
    }
}

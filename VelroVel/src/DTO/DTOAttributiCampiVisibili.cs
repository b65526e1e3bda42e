using System;
using System.Drawing;
using VelroVel.DTO.EnumeratoriDTO;

namespace VelroVel.DTO
{
    /// <summary>
    /// How a DTO property shows as a grid column: a property without it, or with the defaults, is a
    /// hidden, read-only text column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DTOAttributiCampiVisibili : Attribute
    {
        public bool Visible { get; set; }

        public string Descrizione { get; set; }

        public bool Editable { get; set; }

        public bool Sizable { get; set; } = true;

        public bool isRaggruppata { get; set; }

        public bool SommaNelFooter { get; set; }

        /// <summary>Composite format of the cells and the footer, e.g. "{0:N2}".</summary>
        public string Formato { get; set; }

        public int index { get; set; }

        public bool isColonnaRigaSelezionata { get; set; }

        public TipoProprietaDTO TipoProprieta { get; set; } = TipoProprietaDTO.Testo;

        public TipoPulsanteDTO TipoPulsante { get; set; } = TipoPulsanteDTO.Nessuno;

        /// <summary>Number of the icon shown in the cells (0 none).</summary>
        public int IconaDue { get; set; }

        public bool Bold { get; set; }

        public Color? ColorRow { get; set; }
    }
}

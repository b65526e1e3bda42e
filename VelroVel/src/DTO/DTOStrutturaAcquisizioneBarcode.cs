using System;

namespace VelroVel.DTO
{
    public class DTOStrutturaAcquisizioneBarcode
    {
        public int Id { get; set; }

        public int? IdTransazione { get; set; }

        /// <summary>The code as acquired.</summary>
        public string Barcode { get; set; }

        public double Quantita { get; set; }

        public double? Prezzo { get; set; }

        public int? IdArticolo { get; set; }

        public DateTime? DataAcquisizione { get; set; }

        /// <summary>Set by the transformation: the article found.</summary>
        public string CodiceArticolo { get; set; }

        public string Descrizione { get; set; }

        /// <summary>The scale barcode structure that decoded the code, if any.</summary>
        public int? IdStrutturaPeso { get; set; }
    }
}

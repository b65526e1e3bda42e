namespace VelroVel.DTO
{
    /// <summary>
    /// The layout of a scale barcode: its prefix and length, and where the article code and the
    /// value (weight, price or pieces, with Decimali decimals) stand, positions from 1.
    /// </summary>
    public class DTOBarcodePesoStruct
    {
        public int idRiga { get; set; }

        public string Descrizione { get; set; }

        public int TipoBarcode { get; set; }

        public string Prefisso { get; set; }

        public int LunghezzaBarcode { get; set; }

        public int InizioCodice { get; set; }

        public int LunghezzaCodice { get; set; }

        public int InizioValore { get; set; }

        public int LunghezzaValore { get; set; }

        public int Decimali { get; set; }
    }
}

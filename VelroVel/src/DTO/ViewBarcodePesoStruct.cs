namespace VelroVel.DTO
{
    /// <summary>
    /// A scale barcode structure as the lists show it: the type by name and the layout as a mask
    /// (prefix, C for the code, V for the value, K for the check digit).
    /// </summary>
    public class ViewBarcodePesoStruct
    {
        public int idRiga { get; set; }

        public string Descrizione { get; set; }

        public string Tipo { get; set; }

        public string Struttura { get; set; }
    }
}

namespace VelroVel.DTO
{
    /// <summary>
    /// The price rule that applies: where the price comes from (Regola: ListinoCliente,
    /// ListinoPredefinito, PrezzoFornitore, PrezzoAcquisto, PrezzoArticolo), the row it comes from
    /// (IdListino, IdPrezzo), the price, its discounts in percent and the price net of them.
    /// </summary>
    public class DTOOutputGetRegolaPrezzo
    {
        public string Regola { get; set; }

        public string Descrizione { get; set; }

        public int? IdListino { get; set; }

        public int? IdPrezzo { get; set; }

        public decimal Prezzo { get; set; }

        public decimal Sconto1 { get; set; }

        public decimal Sconto2 { get; set; }

        public decimal Sconto3 { get; set; }

        public decimal PrezzoNetto { get; set; }

        public bool PrezzoIvato { get; set; }
    }
}

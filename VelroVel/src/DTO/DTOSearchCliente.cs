namespace VelroVel.DTO
{
    public class DTOSearchCliente
    {
        /// <summary>Part of either company name.</summary>
        public string RagioneSociale { get; set; }

        public string PartitaIva { get; set; }

        public string CodiceFiscale { get; set; }

        public string Paese { get; set; }

        /// <summary>Part of the phone number.</summary>
        public string Telefono { get; set; }
    }
}

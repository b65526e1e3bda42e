namespace TalroLor.Repository
{
    /// <summary>Una destinazione del cliente: il suo ID nel gestionale e, se già inviata, quello nel negozio.</summary>
    public class Destinazione
    {
        public int ChiaveLocale { get; set; }

        public int? ChiaveRemota { get; set; }
    }
}

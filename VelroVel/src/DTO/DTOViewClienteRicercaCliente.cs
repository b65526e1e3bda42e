/*
 * One row of the customer search results. Each property carries DTOAttributiCampiVisibili with
 * Visible set to true. Every property except Tipo also gives a caption in Descrizione, so what the
 * attribute reads decides which columns show and how they are named.
 */
namespace VelroVel.DTO
{
    public class DTOViewClienteRicercaCliente
    {
        /// <summary>
        /// The customer id is captioned Codice, so users see the id as the customer code.
        /// </summary>
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Codice")]
        public int IdCliente { get; set; }

        [DTOAttributiCampiVisibili(Visible = true)]
        public string Tipo { get; set; }

        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Ragione Sociale")]
        public string RagioneSociale1 { get; set; }

        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Ragione Sociale 2")]
        public string RagioneSociale2 { get; set; }

        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Indirizzo")]
        public string Indirizzo { get; set; }

        /// <summary>
        /// The property is named Citta, but its caption keeps the accented Città.
        /// </summary>
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Città")]
        public string Citta { get; set; }

        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Provincia")]
        public string Provincia { get; set; }

        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Telefono")]
        public string Telefono { get; set; }

        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Partita Iva")]
        public string PartitaIva { get; set; }

        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Codice  Fiscale")]
        public string CodiceFiscale { get; set; }

        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "E-mail")]
        public string EMail { get; set; }
    }
}

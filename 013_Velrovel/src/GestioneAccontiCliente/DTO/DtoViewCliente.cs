/*
 * Plain customer record with one public property per column and no logic. Properties tagged with
 * DTOAttributiCampiVisibili carry Visible = true and, in most cases, a Descrizione caption.
 * Untagged ones, such as Indirizzo, CAP, EMail and Stato, carry no such marking. ConOfferta is the
 * only bool and the only property whose attribute also sets a property kind and a button kind.
 */
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;

namespace GestioneAccontiCliente.DTO
{
    public class DTOViewCliente
    {
        /// <summary>
        /// IdCliente is the only numeric field, and its caption is Codice rather than the property
        /// name.
        /// </summary>
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Codice")]
        public int IdCliente { get; set; }

        /// <summary>
        /// Tipo is tagged visible but is the only tagged property that gives no Descrizione.
        /// </summary>
        [DTOAttributiCampiVisibili(Visible = true)]
        public string Tipo { get; set; }

        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Ragione Sociale")]
        public string RagioneSociale1 { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Ragione Sociale 2")]
        public string RagioneSociale2 { get; set; }
        /// <summary>
        /// Indirizzo, CAP, Provincia, Referente, Telefono, Fax and Zona have no attribute, unlike
        /// the neighbouring Citta and Telefono2.
        /// </summary>
        public string Indirizzo { get; set; }
        public string CAP { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Città")]
        public string Citta { get; set; }
        public string Provincia { get; set; }
        public string Referente { get; set; }
        public string Telefono { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Telefono2/Cellulare")]
        public string Telefono2 { get; set; }
        public string Fax { get; set; }
        public string Zona { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Partita Iva")]
        public string PartitaIva { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Codice  Fiscale")]
        public string CodiceFiscale { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Condizioni  pag")]
        public string CondizioniPag { get; set; }
        public string EMail { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Sito Internet")]
        public string Sito { get; set; }
        public string Settore { get; set; }


        /// <summary>
        /// Besides the caption, this attribute sets TipoProprietaDTO.CheckBox and
        /// TipoPulsanteDTO.NonProcessato, and the checkbox kind matches the bool type.
        /// </summary>
        [DTOAttributiCampiVisibili(Visible = true, TipoProprieta = TipoProprietaDTO.CheckBox, TipoPulsante = TipoPulsanteDTO.NonProcessato, Descrizione = "Con Offerta")]
        public bool ConOfferta { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Piano dei Conti")]
        public string PianoDeiConti { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Categoria di appartenenza")]
        public string Categoria { get; set; }
        /// <summary>
        /// Agente and Stato have no attribute, while the fields around them are tagged.
        /// </summary>
        public string Agente { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Fonte di provenienza")]
        public string Provenienza { get; set; }
        public string Stato { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Alla Cortese Attenzione")]
        public string AllaCA { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Email Commerciale")]
        public string MailCommerciale { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Email Amministazione")]
        public string MailAmministrazione { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Cliente Associato")]
        public string ClienteAssociato { get; set; }
        [DTOAttributiCampiVisibili(Visible = true, Descrizione = "Stato Profilo")]
        public string StatoProfilo { get; set; }
    }
}

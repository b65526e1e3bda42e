namespace VelroVel.DTO.Mail
{
    /// <summary>
    /// A mail to send and the SMTP server to send it through. Addresses and attachment paths are
    /// separated by ';'.
    /// </summary>
    public class DTOMailData
    {
        public string SmtpServer { get; set; }

        public int SmtpPort { get; set; } = 25;

        public string Mittente { get; set; }

        public string Destinatari { get; set; }

        public string DestinatariCC { get; set; }

        public string DestinatariCCN { get; set; }

        public string Oggetto { get; set; }

        public string Testo { get; set; }

        public string Allegati { get; set; }
    }
}

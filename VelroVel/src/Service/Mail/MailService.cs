/*
 * Sends one message built from a DTOMailData, using the SMTP server and port it names. The
 * recipient, CC, BCC and attachment lists each come as one string split on semicolons, with empty
 * entries dropped. A null list adds nothing, and a missing subject or body becomes empty.
 */
using System;
using System.Net.Mail;
using VelroVel.DTO.Mail;

namespace VelroVel.Service.Mail
{
    /// <summary>
    /// Sends one mail through the SMTP server its data names.
    /// </summary>
    public class MailService
    {
        private readonly DTOMailData _dati;

        public MailService(DTOMailData dati)
        {
            _dati = dati;
        }

        public void SendMail()
        {
            using (var messaggio = new MailMessage())
            using (var client = new SmtpClient(_dati.SmtpServer, _dati.SmtpPort))
            {
                messaggio.From = new MailAddress(_dati.Mittente);
                foreach (var indirizzo in Dividi(_dati.Destinatari))
                {
                    messaggio.To.Add(indirizzo);
                }
                foreach (var indirizzo in Dividi(_dati.DestinatariCC))
                {
                    messaggio.CC.Add(indirizzo);
                }
                foreach (var indirizzo in Dividi(_dati.DestinatariCCN))
                {
                    messaggio.Bcc.Add(indirizzo);
                }
                messaggio.Subject = _dati.Oggetto ?? "";
                messaggio.Body = _dati.Testo ?? "";
                foreach (var file in Dividi(_dati.Allegati))
                {
                    // Each entry is a file path, and the attachment is disposed together with the
                    // message.
                    messaggio.Attachments.Add(new Attachment(file));
                }
                client.Send(messaggio);
            }
        }

        private static string[] Dividi(string elenco)
        {
            // Example: "a;;b;" yields two entries, and null yields an empty array.
            return (elenco ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}

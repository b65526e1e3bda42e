using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Velrovel.Forms;
using VelroVel.ClientFunctions;
using VelroVel.DTO.Mail;
using VelroVel.ORM;
using VelroVel.Service.Mail;

namespace VelroVel.ClientFunctions.Model
{
    /// <summary>
    /// Mails a printed document (its PDF attached) to the recipients of the mail settings
    /// (StrutturaImpostazioniMail: TO, CC, CCN, each with the document's own recipients when its
    /// "Al Cliente" flag is on), through the SMTP server named in the same settings file and section
    /// (SMTP_SERVER, SMTP_PORTA, MITTENTE). A failure raises ErroreInvioMail.
    /// </summary>
    public class MailSender
    {
        public event InvioMailEvent ErroreInvioMail;

        public void SendMail(IDTODocumentiDaStampare documento)
        {
            var impostazioni = new StrutturaImpostazioniMail();
            var cliente = documento.DestinatariMail ?? new List<string>();
            List<string> to = impostazioni.TO.Union(impostazioni.TOCliente ? cliente : new List<string>()).ToList();
            List<string> cc = impostazioni.CC.Union(impostazioni.CCCliente ? cliente : new List<string>()).ToList();
            List<string> ccn = impostazioni.CCN.Union(impostazioni.CCNCliente ? cliente : new List<string>()).ToList();
            try
            {
                var ini = new Inireader(impostazioni.NomeFileIni);
                int.TryParse(ini.ReadIni(impostazioni.NomeAzienda, "SMTP_PORTA"), out int porta);
                new MailService(new DTOMailData
                {
                    SmtpServer = ini.ReadIni(impostazioni.NomeAzienda, "SMTP_SERVER"),
                    SmtpPort = porta > 0 ? porta : 25,
                    Mittente = ini.ReadIni(impostazioni.NomeAzienda, "MITTENTE"),
                    Destinatari = string.Join(";", to),
                    DestinatariCC = string.Join(";", cc),
                    DestinatariCCN = string.Join(";", ccn),
                    Oggetto = documento.Oggetto,
                    Testo = documento.Corpo,
                    Allegati = File.Exists(documento.NomeFilePDF) ? documento.NomeFilePDF : "",
                }).SendMail();
            }
            catch (Exception ex)
            {
                GlobalSettings.Log?.Error(ex);
                ErroreInvioMail?.Invoke(documento.Oggetto, documento.NomeFilePDF, to, cc, ccn);
            }
        }
    }
}

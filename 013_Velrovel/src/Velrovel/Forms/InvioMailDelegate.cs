/*
 * Defines the data a document-to-print exposes for mailing. It also declares mail and print
 * callbacks that return Task, so callers can await them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Velrovel.Forms
{
    public interface IDTODocumentiDaStampare
    {
        string clausulaWhere { get; }
        IEnumerable<string> DestinatariMail { get; }
        string NomeFilePDF { get; }
        string Corpo { get; }
        string Oggetto { get; }
        int IdCliente { get; }
    }

    public delegate Task InvioMailEvent(string subject, string nomeFilePdf, IEnumerable<string> elencoDestinatari, IEnumerable<string> elencoCC, IEnumerable<string> elencoCCN);
    public delegate Task PrintEvent();
}

using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// The documents that fulfilment of customer orders produces: their reason, report, printer and copies,
    /// the receipt books of the warehouses of the open orders, and how many orders wait for them.
    /// </summary>
    public class DTOInfoDocumentiEvasioneOrdineCliente
    {
        public int? IdCausale { get; set; }

        public string Report { get; set; }

        public string Stampante { get; set; }

        public int NumeroCopie { get; set; }

        public List<string> Bollettari { get; set; } = new List<string>();

        public int OrdiniDaEvadere { get; set; }

        public int OrdiniInPicking { get; set; }
    }
}

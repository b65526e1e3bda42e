/*
 * The answer for one acquired barcode: whether it is valid, a message, and the articles it can go
 * into, a list that starts empty.
 */
using System.Collections.Generic;

namespace VelroVel.DTO.Documento
{
    public class DTOListaAcquisibili
    {
        public string Barcode { get; set; }

        public bool Valido { get; set; }

        public string Messaggio { get; set; }

        public List<DTOAcquisibile> Acquisibili { get; set; } = new List<DTOAcquisibile>();
    }
}

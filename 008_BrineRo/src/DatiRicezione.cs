/*
 * Plain holder for a receipt reference: seven string fields and no logic.
 */
namespace BrineRo
{
    public class DatiRicezione
    {
        public string RiferimentoNumeroLinea;
        public string IdDocumento;
        public string Data;
        public string NumItem;
        public string CodiceCommessaConvenzione;
        public string CodiceCUP;
        public string CodiceCIG;
    }
}

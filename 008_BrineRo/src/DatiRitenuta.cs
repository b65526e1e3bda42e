/*
 * Holds withholding-tax data in four string fields; callers fill them, since only an empty
 * constructor exists.
 */
namespace BrineRo
{
    public class DatiRitenuta
    {
        public string TipoRitenuta;
        public string ImportoRitenuta;
        public string AliquotaRitenuta;
        public string CausalePagamento;
        






        public DatiRitenuta()
        {

        }

    }
}

/*
 * Holds a single string, RiferimentoFase, which nothing here sets.
 */
namespace BrineRo
{
    public class DatiSAL
    {
        public string RiferimentoFase;








        

    }
}

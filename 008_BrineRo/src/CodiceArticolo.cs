/*
 * Pairs an article code type with its value for XML output.
 */
namespace BrineRo
{
    public class CodiceArticolo
    {
        public string CodiceTipo;

        //2.2.1.1.2.2 Pattern: [a-zA-Z0-9]{1,35}
        public string CodiceValore;
    }
}

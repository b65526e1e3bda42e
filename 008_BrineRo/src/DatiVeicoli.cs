/*
 * Holds a date and a total distance as strings, with no logic.
 */
namespace BrineRo
{
   public class DatiVeicoli
    {
        public string Data;
        public string TotalePercorso;

    }
}

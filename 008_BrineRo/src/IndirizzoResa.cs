/*
 * Plain address holder with public string fields and no length or country checks.
 */
namespace BrineRo
{
	public class IndirizzoResa
	{
		public string Indirizzo;
		public string NumeroCivico;
		public string CAP;
		public string Comune_;
		public string Provincia_;
		public string Nazione_;
		public IndirizzoResa()
		{
		}
	}
}

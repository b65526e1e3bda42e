/*
 * Same public string address fields as IndirizzoResa, with no length or country checks.
 */
namespace BrineRo
{
	public class StabileOrganizzazione
	{
		public string Indirizzo;
		public string NumeroCivico;
		public string CAP;
		public string Comune_;
		public string Provincia_;
		public string Nazione_;
		public StabileOrganizzazione()
		{
		}
	}
}

/*
 * Holds type, percentage and amount as unvalidated strings, written to XML as given.
 */
namespace BrineRo
{
	public class ScontoMaggiorazione
	{
		public string Tipo;
		public string Percentuale;
		public string Importo;
		public ScontoMaggiorazione()
		{
		}
	}
}

/*
 * Holds the main invoice number and date as plain strings, with no parsing or checks.
 */
namespace BrineRo
{
	public class FatturaPrincipale
	{
		public string NumeroFatturaPrincipale;

		public string DataFatturaPrincipale;

		public FatturaPrincipale()
		{
		}
	}
}

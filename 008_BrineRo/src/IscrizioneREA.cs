/*
 * Plain holder of five public string fields, set directly with no checks or limits.
 */
namespace BrineRo
{
	public class IscrizioneREA
	{
		public string Ufficio;
		public string NumeroREA;
		public string CapitaleSociale;
		public string SocioUnico;
		public string StatoLiquidazione;
		public IscrizioneREA()
		{
		}
	}
}

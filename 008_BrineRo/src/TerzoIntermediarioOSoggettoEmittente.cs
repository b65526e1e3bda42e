/*
 * Wraps one DatiAnagrafici reference, null until a caller assigns it.
 */
namespace BrineRo
{
	public class TerzoIntermediarioOSoggettoEmittente
	{
		public DatiAnagrafici DatiAnagrafici;
		public TerzoIntermediarioOSoggettoEmittente()
		{
		}
	}
}

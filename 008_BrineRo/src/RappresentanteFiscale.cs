/*
 * Wraps one DatiAnagrafici reference, left null by the parameterless constructor.
 */
namespace BrineRo
{
	public class RappresentanteFiscale
	{
	    public DatiAnagrafici DatiAnagrafici;

		public RappresentanteFiscale()
		{
		}
	}
}

/*
 * Expects a new License to report no module, both when passed a plain int and when passed a value
 * cast to KKTipoModulo.
 */
using VelroVel.ClientFunctions;
using Xunit;

namespace Program.Tests.ClientFunctions
{
    public class LicenseTests
    {
        [Fact]
        public void PossiedeModulo_IsFalse_WhenTheLicenceManagerRefuses()
        {
            var licenza = new License();
            Assert.False(licenza.PossiedeModulo(1));
            Assert.False(licenza.PossiedeModulo((Due_Manager.KKTipoModulo)7));
        }
    }
}

/*
 * Checks where RegistryManager stores values. With the multi-company option off, values go under
 * the plain Test003 key. With it on and a default company set, they go under a subkey named after
 * the company, and the two stores don't see each other's values. With it on but an empty company
 * name, the plain key is used. Each test restores the options and deletes the Test003 tree.
 */
using Microsoft.Win32;
using VelroVel.ClientFunctions;
using Xunit;

namespace Program.Tests.ClientFunctions
{
    /// <summary>
    /// Shares the Registro003 collection because these tests rewrite the same options as the form
    /// and service tests.
    /// </summary>
    [Collection("Registro003")]
    public class RegistryManagerTests
    {
        [Fact]
        public void SetAndGet_GoToTheCompanySubkeyOnlyWithMultiCompanyKeys()
        {
            using (var opzioni = new OpzioniRegistro("kPersonal_ChiaviRegistroMultiAzienda", "AziendaPredefinitaPuntoCassa"))
            {
                try
                {
                    opzioni.Imposta("kPersonal_ChiaviRegistroMultiAzienda", "0");
                    // A new instance is built after each change of options. This earlier one still
                    // reads the plain key after multi-company mode is switched on.
                    var semplice = new RegistryManager();
                    semplice.SetkeyValue("Test003", "Stampante", "Cucina");
                    Assert.Equal("Cucina", semplice.GetKeyValue("Test003", "Stampante", "?"));
                    Assert.Equal("?", semplice.GetKeyValue("Test003", "Manca", "?"));

                    opzioni.Imposta("kPersonal_ChiaviRegistroMultiAzienda", "1");
                    opzioni.Imposta("AziendaPredefinitaPuntoCassa", "DB_NEGOZIO");
                    var multi = new RegistryManager();
                    // The company name comes back with a trailing backslash added.
                    Assert.Equal(@"DB_NEGOZIO\", multi.NomeDbAzienda);
                    // The company subkey is still empty, so the default "?" is returned even
                    // though the plain key holds Cucina.
                    Assert.Equal("?", multi.GetKeyValue("Test003", "Stampante", "?"));
                    multi.SetkeyValue("Test003", "Stampante", "Bar");

                    // A direct registry read confirms the company value sits in a subkey of
                    // Test003 named DB_NEGOZIO.
                    Assert.Equal("Bar", Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\2BIT\DUE\Test003\DB_NEGOZIO", "Stampante", null));
                    Assert.Equal("Cucina", semplice.GetKeyValue("Test003", "Stampante", "?"));
                    Assert.Equal("Bar", multi.GetKeyValue("Test003", "Stampante", "?"));
                }
                finally
                {
                    // DeleteSubKeyTree with false doesn't throw if the key is absent, and it
                    // removes the plain and company values together.
                    Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\2BIT\DUE\Test003", false);
                }
            }
        }

        [Fact]
        public void MultiCompanyKeysWithoutDefaultCompany_UseThePlainKey()
        {
            using (var opzioni = new OpzioniRegistro("kPersonal_ChiaviRegistroMultiAzienda", "AziendaPredefinitaPuntoCassa"))
            {
                try
                {
                    opzioni.Imposta("kPersonal_ChiaviRegistroMultiAzienda", "1");
                    // An empty string, not a missing value, is the case being tested.
                    opzioni.Imposta("AziendaPredefinitaPuntoCassa", "");
                    var r = new RegistryManager();
                    // The flag still reads true, yet the write lands on the plain key.
                    Assert.True(r.ChiaviRegistroMultiAzienda);
                    r.SetkeyValue("Test003", "Stampante", "Sala");
                    Assert.Equal("Sala", Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\2BIT\DUE\Test003", "Stampante", null));
                }
                finally
                {
                    Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\2BIT\DUE\Test003", false);
                }
            }
        }
    }
}

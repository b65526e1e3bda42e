/*
 * Checks the INI reader and writer on a fresh, randomly named file in the temp folder. Writing
 * creates the file and the section, and a second write to the same key replaces the value. A new
 * reader on the same file sees the accented text. A missing key or missing section reads as an
 * empty string.
 */
using System;
using System.IO;
using VelroVel.ClientFunctions;
using Xunit;

namespace Program.Tests.ClientFunctions
{
    public class InireaderTests
    {
        [Fact]
        public void WriteIni_CreatesFileAndSection_ReadIniGivesTheValueOrEmpty()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                var ini = new Inireader(file);
                ini.WriteIni("Stampa", "Copie", "2");
                ini.WriteIni("Stampa", "Stampante", "Cucina à la carte");
                ini.WriteIni("Stampa", "Copie", "3");

                Assert.Equal("3", ini.ReadIni("Stampa", "Copie"));
                Assert.Equal("Cucina à la carte", new Inireader(file).ReadIni("Stampa", "Stampante"));
                Assert.Equal("", ini.ReadIni("Stampa", "Manca"));
                Assert.Equal("", ini.ReadIni("Manca", "Copie"));
                Assert.Contains("[Stampa]", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}

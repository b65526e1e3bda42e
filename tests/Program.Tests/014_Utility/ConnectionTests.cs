using System;
using System.IO;
using Xunit;

namespace Program.Tests.Utility
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class ConnectionTests : IDisposable
    {
        private readonly string _data = Path.Combine(Path.GetTempPath(), "due-014-" + Guid.NewGuid().ToString("N"));

        public ConnectionTests()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", _data);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            try { Directory.Delete(_data, true); } catch (IOException) { }
        }

        [Fact]
        public void TestConnection_DatabaseCheSiApre_True()
        {
            Assert.True(global::Utility.Connection.testConnection("Provider=SQLOLEDB;Data Source=127.0.0.1;Initial Catalog=Negozio;User ID=sa;Password=x"));
            Assert.True(File.Exists(Path.Combine(_data, "Negozio.sqlite")));
        }

        [Fact]
        public void TestConnection_FileCheNonEDatabase_FalseSenzaEccezione()
        {
            Directory.CreateDirectory(_data);
            File.WriteAllText(Path.Combine(_data, "Rotto.sqlite"), "questo non è un database SQLite, solo testo qualsiasi che riempie la pagina");
            Assert.False(global::Utility.Connection.testConnection("Provider=SQLOLEDB;Data Source=127.0.0.1;Initial Catalog=Rotto"));
        }
    }
}

/*
 * Tests the start-up of the service layer, which fills the static GlobalSettings from registry
 * options. Opzioni saves fifteen options, sets known values, and hands back the helper that
 * restores them. Each test wraps it in using. The tests cover the back-office and POS connections,
 * the options parsed as integers, the options kept as text, the log, the case with no default
 * company, and a non-numeric integer option.
 */
using System;
using System.IO;
using VelroVel.ClientFunctions;
using VelroVel.ClientFunctions.Funzionalita;
using VelroVel.ORM;
using Xunit;

namespace Program.Tests.ClientFunctions
{
    /// <summary>
    /// GlobalSettings and the registry are shared by every test here, so running them in parallel
    /// would mix their values.
    /// </summary>
    [Collection("Registro003")]
    public class ServiceManagerTests
    {
        static OpzioniRegistro Opzioni()
        {
            // Pos_password is saved and restored but never set, so it keeps whatever value the
            // machine already has. The caller owns the returned helper and must dispose it.
            var o = new OpzioniRegistro("kPersonal_ChiaviRegistroMultiAzienda", "server", "password", "username",
                "AziendaPredefinitaPuntoCassa", "idCassa", "Pos_server", "Pos_password", "pos_username",
                "PuntoCassa_RecuperaDistintaBase", "GiacenzaPerCodice", "PrintAliquotaVenditaProdotti",
                "PrefissoPrintAliquotaVendita", "PostfissoPrintAliquotaVendita", "Bollettario_Forzato");
            o.Imposta("kPersonal_ChiaviRegistroMultiAzienda", "0");
            o.Imposta("server", "SRV01");
            o.Imposta("password", "segreta");
            o.Imposta("username", "sa");
            o.Imposta("AziendaPredefinitaPuntoCassa", "DB_NEGOZIO");
            o.Imposta("idCassa", "2");
            o.Imposta("Pos_server", "POS_VECCHIO");
            o.Imposta("pos_username", "cassa");
            o.Imposta("PuntoCassa_RecuperaDistintaBase", "1");
            o.Imposta("GiacenzaPerCodice", "0");
            o.Imposta("PrintAliquotaVenditaProdotti", "1");
            o.Imposta("PrefissoPrintAliquotaVendita", "[IVA ");
            o.Imposta("PostfissoPrintAliquotaVendita", "]");
            o.Imposta("Bollettario_Forzato", "5");
            return o;
        }

        [Fact]
        public void InizializzaVelroVelService_KeepsTheRegistryConnectionsLegacyOptionsAndLog()
        {
            using (Opzioni())
            {
                // Resets the static flag and log first, so the assertions can only reflect this
                // call.
                GlobalSettings.IsLegacyInitialized = false;
                GlobalSettings.Log = null;

                ServiceManager.InizializzaVelroVelService(new ConnectionStringManager(), false);

                var bo = GlobalSettings.ConnStringBackoffice;
                Assert.Equal(new[] { "SRV01", "DB_NEGOZIO", "sa", "segreta" }, new[] { bo.ServerName, bo.DatabaseName, bo.UserName, bo.Password });
                // From company DB_NEGOZIO and register 2, the POS server is expected to be
                // POS_NEGOZIO_2, not the stored POS_VECCHIO.
                Assert.Equal("POS_NEGOZIO_2", GlobalSettings.ConnStringPuntoCassa.ServerName);
                Assert.Equal("cassa", GlobalSettings.ConnStringPuntoCassa.UserName);
                Assert.True(GlobalSettings.IsLegacyInitialized);
                // The stored strings "1", "0" and "1" are expected back as integers.
                Assert.Equal(new[] { 1, 0, 1 }, new[] { GlobalSettings.PuntoCassa_RecuperaDistintaBase, GlobalSettings.GiacenzaPerCodice, GlobalSettings.PrintAliquotaVenditaProdotti });
                Assert.Equal(new[] { "[IVA ", "]", "5" }, new[] { GlobalSettings.PrefissoAliquotaIvaVendita, GlobalSettings.PostfissoAliquotaIvaVendita, GlobalSettings.BollettarioForzato });
                Assert.True(GlobalSettings.Log.HasGlobalExceptionHandler);
                // A relative path, so the log is looked for in the current directory under the
                // friendly name plus ".LOG".
                string log = AppDomain.CurrentDomain.FriendlyName + ".LOG";
                GlobalSettings.Log.Error(new InvalidOperationException("prova 003"));
                Assert.Contains("prova 003", File.ReadAllText(log));

                GlobalSettings.IsLegacyInitialized = false;
                // With true as the second argument, the POS connection is expected to take the
                // back-office server SRV01 instead.
                ServiceManager.InizializzaVelroVelService(new ConnectionStringManager(), true);
                Assert.Equal("SRV01", GlobalSettings.ConnStringPuntoCassa.ServerName);
            }
        }

        [Fact]
        public void ConnectionStringManager_NoDefaultCompany_KeepsThePosServer()
        {
            using (var o = Opzioni())
            {
                o.Imposta("AziendaPredefinitaPuntoCassa", "");
                // With no default company, the POS server stays as stored.
                Assert.Equal("POS_VECCHIO", new ConnectionStringManager().connessionePCassa.ServerName);
            }
        }

        [Fact]
        public void InizializzaVelroVelService_BadIntegerOption_ThrowsFormatException()
        {
            using (var o = Opzioni())
            {
                // "si" can't be parsed as an integer, so initialisation should throw.
                o.Imposta("GiacenzaPerCodice", "si");
                GlobalSettings.IsLegacyInitialized = false;

                Assert.Throws<FormatException>(() => ServiceManager.InizializzaVelroVelService(new ConnectionStringManager(), false));
                // After the failure, the flag must still say the service is not initialised.
                Assert.False(GlobalSettings.IsLegacyInitialized);
            }
        }
    }
}

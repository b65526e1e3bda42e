/*
 * Tests drive VelroVelCashMachineBL on its three device types, chosen with DeviceType, through a
 * shared helper, Collega, which connects a machine and subscribes to its two events. OnInserting
 * appends (progressivo, totale) pairs to a locked list and releases a semaphore. OnComplete stores
 * the final (inserito, reso, esito) and sets an event. Tests therefore wait with
 * AttendiAvanzamento or Esito before asserting. CASHMACHINES_SIM_MS is set to 20 for every test,
 * raised to 1000 by the tests that cancel after the first progress report, and cleared in Dispose.
 * Amounts are rounded to cents with Arrotonda before being compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;
using Tipo = CashMachines.EnumCashMachine.EnumCashMachineDeviceType;

namespace CashMachines.Tests
{
    /// <summary>
    /// The till's calls through VelroVelCashMachineBL, on the simulated machines (stubs/CashDro,
    /// CashGuard, IlRendiresto: the customer pays in banknotes, the float gives the change).
    /// </summary>
    [Collection("Database")]
    public class VelroVelCashMachineBLTests : IDisposable
    {
        /// <summary>
        /// Static because xUnit builds a new instance for each test; Interlocked.Increment hands
        /// every CashGuard connection a distinct number (101, 102, ...), even across instances.
        /// </summary>
        private static int _porta = 100;
        /// <summary>
        /// Filled in arrival order by the OnInserting handler, which locks it before adding; tests
        /// read it only after waiting on _avanzato or _completato.
        /// </summary>
        private readonly List<(double progressivo, double totale)> _avanzamenti = new List<(double, double)>();
        private readonly ManualResetEventSlim _completato = new ManualResetEventSlim();
        /// <summary>
        /// Released once per OnInserting, so each AttendiAvanzamento consumes exactly one progress
        /// report.
        /// </summary>
        private readonly SemaphoreSlim _avanzato = new SemaphoreSlim(0);
        /// <summary>
        /// Written by OnComplete just before _completato is set, so it is read only through Esito.
        /// </summary>
        private (double inserito, double reso, int esito) _esito;

        public VelroVelCashMachineBLTests()
        {
            // Process-wide variable; the Database collection keeps any other test from running
            // while it is changed.
            Environment.SetEnvironmentVariable("CASHMACHINES_SIM_MS", "20");
        }

        public void Dispose()
        {
            // Cleared so a later test does not inherit the 1000 set by the cancellation tests.
            Environment.SetEnvironmentVariable("CASHMACHINES_SIM_MS", null);
        }

        /// <summary>
        /// DeviceType must come before authentication: without it AutenticazioneIp fails with
        /// "Oggetto manager non inizializzato" (see DispositiviInterfacciati_and_DeviceType).
        /// </summary>
        private VelroVelCashMachineBL Collega(Tipo tipo)
        {
            var cassa = new VelroVelCashMachineBL();
            cassa.DeviceType(tipo);
            cassa.OnInserting += (progressivo, totale) =>
            {
                lock (_avanzamenti)
                    _avanzamenti.Add((progressivo, totale));
                _avanzato.Release();
            };
            cassa.OnComplete += (inserito, reso, esito) =>
            {
                _esito = (inserito, reso, esito);
                _completato.Set();
            };
            // CashGuard accepts only AutenticazioneCom and the other two only AutenticazioneIp
            // (see Autenticazione_per_model); a fresh Guid gives each simulated IP machine its own
            // address.
            var collegata = tipo == Tipo.CashGuard
                ? cassa.AutenticazioneCom(Interlocked.Increment(ref _porta), 9600, "1", "1")
                : cassa.AutenticazioneIp("cassa-" + Guid.NewGuid(), "admin", "1234");
            Assert.True(collegata);
            return cassa;
        }

        private (double inserito, double reso, int esito) Esito()
        {
            // Fails the test with this message if OnComplete does not arrive within 10 s.
            Assert.True(_completato.Wait(10000), "OnComplete non arrivato");
            return _esito;
        }

        private void AttendiAvanzamento()
        {
            Assert.True(_avanzato.Wait(10000), "OnInserting non arrivato");
        }

        [Fact]
        public void DispositiviInterfacciati_and_DeviceType()
        {
            var cassa = new VelroVelCashMachineBL();

            // Each entry is "value;name"; the loop below parses the number before ';' back into
            // the enum.
            Assert.Equal(new[] { "1;CashDro", "2;CashGuard", "3;IlRendiresto" }, cassa.DispositiviInterfacciati());
            Assert.Null(cassa.LastErr());
            Assert.False(cassa.AutenticazioneIp("cassa", "admin", "1234"));
            Assert.Equal("Oggetto manager non inizializzato", cassa.LastErr());
            // 4 lies outside the three listed values, so selecting it throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => cassa.DeviceType((Tipo)4));

            foreach (var dispositivo in cassa.DispositiviInterfacciati())
            {
                cassa.DeviceType((Tipo)int.Parse(dispositivo.Split(';')[0]));
                Assert.Null(cassa.LastErr());
                // Operations before authentication return false; only the prefix is checked
                // because the end of the message depends on the model (".AutenticazioneIp." for
                // CashDro, as seen after Dispose below).
                Assert.False(cassa.VersamentoAsync("Cassa1", "Mario", 5));
                Assert.StartsWith("Oggetto non inizializzato. Utilizzare metodo Autenticazione", cassa.LastErr());
            }
        }

        [Fact]
        public void Autenticazione_per_model()
        {
            var cashDro = new VelroVelCashMachineBL();
            cashDro.DeviceType(Tipo.CashDro);
            // CashDro rejects the COM route without a specific message check; an empty address
            // then fails with its own message.
            Assert.False(cashDro.AutenticazioneCom(3, 9600, "1", "1"));
            Assert.False(cashDro.AutenticazioneIp("", "admin", "1234"));
            Assert.Equal("Indirizzo della CashDro mancante.", cashDro.LastErr());
            Assert.True(cashDro.AutenticazioneIp("cassa-" + Guid.NewGuid(), "admin", "1234"));

            var cashGuard = new VelroVelCashMachineBL();
            cashGuard.DeviceType(Tipo.CashGuard);
            Assert.False(cashGuard.AutenticazioneIp("cassa", "admin", "1234"));
            Assert.True(cashGuard.AutenticazioneCom(Interlocked.Increment(ref _porta), 9600, "1", "1"));

            var ilRendiresto = new VelroVelCashMachineBL();
            ilRendiresto.DeviceType(Tipo.IlRendiresto);
            Assert.True(ilRendiresto.AutenticazioneIp("cassa-" + Guid.NewGuid(), "admin", "1234"));
        }

        // 8.70 is 869.999... cents as a double: the wrappers must round, not truncate.
        [Theory]
        [InlineData(Tipo.CashDro)]
        [InlineData(Tipo.CashGuard)]
        [InlineData(Tipo.IlRendiresto)]
        public void VersamentoAsync_reports_progress_then_inserted_and_change(Tipo tipo)
        {
            var cassa = Collega(tipo);

            Assert.True(cassa.VersamentoAsync("Cassa1", "Mario", 8.7));

            // The simulated customer pays 8.7 in banknotes of 5: after two of them 10 is inserted,
            // and 10 - 8.7 gives 1.3 of change, with esito 0.
            Assert.Equal((10d, 1.3d, 0), Arrotonda(Esito()));
            // Each pair is (amount inserted so far, amount due).
            Assert.Equal(new[] { (5d, 8.7d), (10d, 8.7d) }, _avanzamenti);
            // After a successful call LastErr is "", whereas a fresh object returns null.
            Assert.Equal("", cassa.LastErr());
        }

        [Theory]
        [InlineData(Tipo.CashDro, 0, 12.5)]
        [InlineData(Tipo.CashGuard, 0, 12.5)]
        [InlineData(Tipo.IlRendiresto, 12.5, 0)]
        public void PrelievoAsync_pays_out(Tipo tipo, double inserito, double reso)
        {
            var cassa = Collega(tipo);

            // 1000 exceeds the simulated float, so the request is refused before anything starts.
            Assert.False(cassa.PrelievoAsync("Cassa1", "Mario", 1000));
            Assert.Equal("Fondo cassa insufficiente.", cassa.LastErr());
            Assert.True(cassa.PrelievoAsync("Cassa1", "Mario", 12.5));

            // CashDro and CashGuard report the payout as reso, IlRendiresto reports it as
            // inserito.
            Assert.Equal((inserito, reso, 0), Arrotonda(Esito()));
            Assert.Equal(12.5, _avanzamenti.Last().progressivo, 2);
        }

        [Fact]
        public void CambioAsync_CashDro_changes_the_customers_money()
        {
            var cassa = Collega(Tipo.CashDro);

            Assert.True(cassa.CambioAsync("Cassa1", "Mario"));

            // CashDro takes the customer's 20 and gives 20 back in one operation that completes on
            // its own, so FineCambioAsync has nothing to end.
            Assert.Equal((20d, 20d, 0), Arrotonda(Esito()));
            Assert.Equal(new[] { (20d, 20d) }, _avanzamenti);
            Assert.False(cassa.FineCambioAsync("Cassa1", "Mario"));
        }

        [Fact]
        public void CambioAsync_CashGuard_ends_with_FineCambioAsync()
        {
            var cassa = Collega(Tipo.CashGuard);

            Assert.True(cassa.CambioAsync("Cassa1", "Mario"));
            // CashGuard reports (20, 0) and then stays open until FineCambioAsync; a second call
            // returns false, and a later payment of 5 still completes normally.
            AttendiAvanzamento();

            Assert.Equal(new[] { (20d, 0d) }, _avanzamenti);
            Assert.True(cassa.FineCambioAsync("Cassa1", "Mario"));
            Assert.False(cassa.FineCambioAsync("Cassa1", "Mario"));
            Assert.True(cassa.VersamentoAsync("Cassa1", "Mario", 5));
            Assert.Equal((5d, 0d, 0), Arrotonda(Esito()));
        }

        [Fact]
        public void CambioAsync_IlRendiresto_has_no_ending()
        {
            var cassa = Collega(Tipo.IlRendiresto);

            Assert.True(cassa.CambioAsync("Cassa1", "Mario"));
            Assert.False(cassa.FineCambioAsync("Cassa1", "Mario"));
        }

        // The customer has put in 20 of 30 when the till cancels.
        [Theory]
        [InlineData(Tipo.CashDro, true, 20, 0)]
        [InlineData(Tipo.CashDro, false, 0, 0)]
        [InlineData(Tipo.CashGuard, true, 20, -1)]
        [InlineData(Tipo.IlRendiresto, true, 20, 0)]
        [InlineData(Tipo.IlRendiresto, false, 0, 0)]
        public void AnnullaOperazionePendente_during_a_payment(Tipo tipo, bool restituisci, double reso, int esito)
        {
            // With 1000 ms per step the payment of 30 is still running after the first report of
            // 20.
            Environment.SetEnvironmentVariable("CASHMACHINES_SIM_MS", "1000");
            var cassa = Collega(tipo);
            Assert.True(cassa.VersamentoAsync("Cassa1", "Mario", 30));
            AttendiAvanzamento();

            Assert.True(cassa.AnnullaOperazionePendente(restituisci));

            // Returning the money gives reso 20 and keeping it gives 0; CashGuard alone reports
            // esito -1.
            Assert.Equal((20d, reso, esito), Arrotonda(Esito()));
        }

        [Fact]
        public void AnnullaOperazionePendente_CashGuard_cannot_keep_the_money()
        {
            var cassa = Collega(Tipo.CashGuard);

            // CashGuard refuses to keep the money even when no operation is pending.
            Assert.False(cassa.AnnullaOperazionePendente(false));
            Assert.Equal("Impossibile trattenere il denaro.", cassa.LastErr());
        }

        [Theory]
        [InlineData(Tipo.CashDro, 20)]
        [InlineData(Tipo.CashGuard, 20)]
        [InlineData(Tipo.IlRendiresto, 0)]
        public void AnnullaTutteOperazioniPendenti_ends_the_running_payment(Tipo tipo, double reso)
        {
            Environment.SetEnvironmentVariable("CASHMACHINES_SIM_MS", "1000");
            var cassa = Collega(tipo);
            Assert.True(cassa.VersamentoAsync("Cassa1", "Mario", 30));
            AttendiAvanzamento();

            // CashDro and CashGuard give back the 20 inserted, IlRendiresto gives back nothing;
            // the esito is not checked, and a new payment is accepted afterwards.
            Assert.True(cassa.AnnullaTutteOperazioniPendenti());

            var (inserito, restituito, _) = Arrotonda(Esito());
            Assert.Equal((20d, reso), (inserito, restituito));
            Assert.True(cassa.VersamentoAsync("Cassa1", "Mario", 5));
        }

        [Fact]
        public void Allarmi_Chiusura_Trasferimenti_and_Dispose()
        {
            var cassa = Collega(Tipo.CashDro);

            // Only the simulated CashDro reports alarms; {:C} formats with the current culture, as
            // the expected strings must.
            Assert.Equal(new[] { $"Moneta da {2d:C} - Sotto il minimo", $"Banconota da {50d:C} - Livello critico" }, cassa.Allarmi());
            Assert.True(cassa.Chiusura());
            Assert.True(cassa.TrasferisciBanconote());
            Assert.True(cassa.TrasferisciMonete());
            // After Dispose, Allarmi returns null and LastErr asks for authentication again.
            cassa.Dispose();
            Assert.Null(cassa.Allarmi());
            Assert.Equal("Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.", cassa.LastErr());

            Assert.Empty(Collega(Tipo.CashGuard).Allarmi());
            Assert.Empty(Collega(Tipo.IlRendiresto).Allarmi());
        }

        /// <summary>
        /// Double arithmetic such as 10 - 8.7 does not give exactly 1.3, so inserted and returned
        /// amounts are rounded to two decimals before comparing.
        /// </summary>
        private static (double, double, int) Arrotonda((double inserito, double reso, int esito) esito)
        {
            return (Math.Round(esito.inserito, 2), Math.Round(esito.reso, 2), esito.esito);
        }
    }
}

/*
 * ExecuteTest builds one result per connection through Prova, which opens a context on the given
 * token and runs SELECT 1. SetTimer reruns ExecuteTest on each tick of a static timer, replaced
 * under a static lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using VelroVel.DTO.Log;
using VelroVel.ORM;

namespace MitaVik
{
    /// <summary>
    /// Tests the back-office and till connections now (ExecuteTest) and then every minute
    /// (SetTimer); a failed test is logged. The connections are the process's, so is the timer:
    /// a new Inizializza replaces it.
    /// </summary>
    public class TestConnection
    {
        private static readonly object _lock = new object();
        private static Timer _timer;

        private const double IntervalloMs = 60000;

        public bool ExecuteTest()
        {
            // Both tests run even when the first fails, because the list is filled before it is
            // checked.
            var esiti = new List<DTOTestConnessione>
            {
                Prova("Backoffice", GlobalSettings.ConnStringBackoffice),
                Prova("PuntoCassa", GlobalSettings.ConnStringPuntoCassa),
            };
            return esiti.All(x => x.Esito);
        }

        public void SetTimer()
        {
            lock (_lock)
            {
                // Disposing the previous timer stops its ticks, so at most one timer keeps
                // ticking.
                _timer?.Dispose();
                _timer = new Timer(IntervalloMs) { AutoReset = true };
                // The tick's result is dropped; only the logging in Prova has an effect.
                _timer.Elapsed += (sender, e) => ExecuteTest();
                _timer.Start();
            }
        }

        private static DTOTestConnessione Prova(string nome, DTOConnToken token)
        {
            var esito = new DTOTestConnessione { Connessione = nome, Data = DateTime.Now };
            try
            {
                // A null token throws inside the try, so it is logged and reported like any failed
                // connection.
                using (var db = GlobalSettings.GetVelroVelModelContext(token ?? throw new InvalidOperationException("Connessione " + nome + " non impostata.")))
                {
                    db.Database.SqlQuery<int>("SELECT 1").First();
                }
                esito.Esito = true;
            }
            catch (Exception ex)
            {
                esito.Messaggio = ex.Message;
                GlobalSettings.Log?.Error(ex, nome);
            }
            return esito;
        }
    }
}

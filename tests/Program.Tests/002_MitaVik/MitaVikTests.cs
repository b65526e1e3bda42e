/*
 * Exercises back office and till services through one ComServiceWrapper against two databases, Due
 * and Cassa, on the same server: raw SQL goes through SqlServer.SqlServerDb.Open and rows are read
 * back through GlobalSettings' model context. The constructor points DUE_DATA and REPORT_SPOOL at
 * a per-instance temporary folder, runs backoffice.sql and puntocassa.sql, sends the accounting
 * export into that folder and initialises the wrapper. Dispose undoes the process-wide state, the
 * static connection-test timer, the variables, GlobalSettings and pooled SQLite connections, then
 * deletes the folder. The Database collection keeps these tests from running in parallel, since
 * they share that global state.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using MitaVik;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.DTO.Mail;
using VelroVel.ORM;
using Xunit;

namespace Program.Tests.MitaVik
{
    /// <summary>
    /// The till's and back office's calls of 002 through ComServiceWrapper, on a back office (Due) and
    /// a till (Cassa) made from db/Due.sql with backoffice.sql and puntocassa.sql.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class MitaVikTests : IDisposable
    {
        private readonly string _cartella = Path.Combine(Path.GetTempPath(), "due-mv-" + Guid.NewGuid().ToString("N"));
        private readonly DTOConnToken _bo = new DTOConnToken { ServerName = "127.0.0.1", DatabaseName = "Due", UserName = "sa" };
        private readonly DTOConnToken _pc = new DTOConnToken { ServerName = "127.0.0.1", DatabaseName = "Cassa", UserName = "sa" };
        /// <summary>
        /// One wrapper per test instance, initialised in the constructor; the bollettario test
        /// initialises it a second time with a forced value.
        /// </summary>
        private readonly ComServiceWrapper _wrapper = new ComServiceWrapper();

        public MitaVikTests()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", Path.Combine(_cartella, "data"));
            Environment.SetEnvironmentVariable("REPORT_SPOOL", Path.Combine(_cartella, "spool"));
            Directory.CreateDirectory(Path.Combine(_cartella, "export"));
            // The UPDATE runs after backoffice.sql so the PathExportContabilita row the script
            // leaves points at this instance's export folder, where the export tests look for
            // their file.
            Esegui(_bo, File.ReadAllText(Dati("backoffice.sql")));
            Esegui(_bo, "UPDATE tabImpostazioni SET Valore = @p WHERE descrizione = 'PathExportContabilita'", Path.Combine(_cartella, "export"));
            Esegui(_pc, File.ReadAllText(Dati("puntocassa.sql")));
            Inizializza("");
        }

        public void Dispose()
        {
            FermaTestConnessione();
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            Environment.SetEnvironmentVariable("REPORT_SPOOL", null);
            GlobalSettings.ConnStringBackoffice = null;
            GlobalSettings.ConnStringPuntoCassa = null;
            GlobalSettings.Log = null;
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(_cartella, true); } catch (IOException) { }
        }

        private void Inizializza(string bollettarioForzato)
        {
            _wrapper.Inizializza(_bo, _pc, Path.Combine(_cartella, "mitavik.log"), 0, 1, 0, "", "", bollettarioForzato);
        }

        // The connection test's timer (one for the process, no member stops it) would outlive the test's folder.
        private static void FermaTestConnessione()
        {
            (typeof(TestConnection).GetField("_timer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null) as IDisposable)?.Dispose();
        }

        private static string Dati(string file)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "002_MitaVik", file);
        }

        private static void Esegui(DTOConnToken db, string sql, object parametro = null)
        {
            using (var cn = global::SqlServer.SqlServerDb.Open(db.ConnectionString))
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@p", parametro);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A new context per call, ordered by idDettaglio, so positions [0] to [3] in the promotion
        /// assertions name the same receipt lines and each read shows what the engine last wrote.
        /// </summary>
        private static List<tabDettaglioScontrini> Righe(DTOConnToken db)
        {
            using (var ctx = GlobalSettings.GetVelroVelModelContext(db))
            {
                return ctx.tabDettaglioScontrini.AsNoTracking().OrderBy(x => x.idDettaglio).ToList();
            }
        }

        [Fact]
        public void Inizializza_ImpostaConnessioni_SincronizzaServiziCopiaLeStruttureInCassa()
        {
            Assert.True(_wrapper.IsInitialized);
            Assert.Equal("Due", GlobalSettings.ConnStringBackoffice.DatabaseName);
            var cassa = _wrapper.GetServizioBarcodeBilanciaPCassa();
            Assert.Equal(0, cassa.GetAll().Count);

            _wrapper.SincronizzaServizi();

            // The till starts with no barcode structures; SincronizzaServizi copies the back
            // office's two, prefixes 21 and 22.
            Assert.Equal(new[] { "21", "22" }, cassa.GetAll().ListaOggetti.Select(x => x.Prefisso).OrderBy(x => x));
            Assert.Equal(2, _wrapper.GetServizioBarcodeBilancia().GetAll().Count);
        }

        [Fact]
        public void BarcodeBilancia_TipiAggiuntaModificaRimozioneVista()
        {
            var s = _wrapper.GetServizioBarcodeBilancia();
            Assert.Equal(new[] { "Peso", "Prezzo", "Pezzi" }, s.GetTipiBcPeso().ListaOggetti.Select(x => x.Descrizione));
            int id = s.Add(new DTOBarcodePesoStruct { Descrizione = "Pezzi", TipoBarcode = 2, Prefisso = "235", LunghezzaBarcode = 13, InizioCodice = 4, LunghezzaCodice = 4, InizioValore = 8, LunghezzaValore = 5 });
            var dato = s.GetById(id);
            dato.Descrizione = "Bilancia a pezzi";
            s.Update(dato);
            Assert.Equal("Bilancia a pezzi", s.GetById(id).Descrizione);

            string vista = s.GetView();
            // The expected structure follows the fields: prefix 235, four C for LunghezzaCodice 4,
            // five V for LunghezzaValore 5 and one K, 3 + 4 + 5 + 1 = 13 = LunghezzaBarcode; the
            // seeded 21 one is 2 + 5 + 5 + 1 = 13. The description comes back with an encoded
            // newline after it.
            Assert.Contains("<z:row idRiga=\"" + id + "\" Descrizione=\"Bilancia a pezzi&#xA;\" Tipo=\"Pezzi\" Struttura=\"235CCCCVVVVVK\" />", vista);
            Assert.Contains("Struttura=\"21CCCCCVVVVVK\"", vista);

            s.Remove(dato);
            Assert.Null(s.GetById(id));
            Assert.Equal(2, s.GetAll().Count);
        }

        [Fact]
        public void BarcodeBilancia_GetMatch_PrefissoELunghezza()
        {
            var s = _wrapper.GetServizioBarcodeBilancia();
            s.Add(new DTOBarcodePesoStruct { Descrizione = "Peso lungo", Prefisso = "210", LunghezzaBarcode = 13, InizioCodice = 4, LunghezzaCodice = 4, InizioValore = 8, LunghezzaValore = 5, Decimali = 3 });

            // Matching goes by prefix and length: 2112345012345 starts with 21 but not 210 and
            // gets the seeded weight structure; 2100123012345 matches both 21 and the new 210 and
            // gets the longer prefix; 99… has no known prefix; 210012301234 has the 210 prefix but
            // only 12 digits, so nothing matches.
            Assert.Equal("Bilancia peso", s.GetMatch("2112345012345").Descrizione);
            Assert.Equal("Peso lungo", s.GetMatch("2100123012345").Descrizione);
            Assert.Equal("Bilancia prezzo", s.GetMatch("2200123001990").Descrizione);
            Assert.Null(s.GetMatch("9900123012345"));
            Assert.Null(s.GetMatch("210012301234"));
        }

        [Fact]
        public void BarcodePreprocessor_TrasformaArticoliEBilancia_ScartaISconosciuti()
        {
            var p = _wrapper.GetBarcodePreprocessor();
            var operazioni = new List<EnumTipoOperazioneTrasformazioneBarcode>();
            p.Trasformazione += (ref DTOStrutturaAcquisizioneBarcode d, ref EnumTipoOperazioneTrasformazioneBarcode o, ref TipoRigaDocumento t, ref CollDtoStrutturaAcquisizioneBarcode l) => operazioni.Add(o);
            var codici = new CollDtoStrutturaAcquisizioneBarcode();
            foreach (string c in new[] { "8001234567891", "2100123012345", "9999999999999" })
            {
                codici.ListaOggetti.Add(new DTOStrutturaAcquisizioneBarcode { Barcode = c });
            }

            var r = p.CTrasformaBarcode(codici, 7, TipoRigaDocumento.Dettaglio, 1, 0, 1);

            Assert.Equal(new[] { "Articolo", "BarcodePeso", "NonRiconosciuto" }, operazioni.Select(x => x.ToString()));
            // Without a 210 structure, the seeded 21 one reads 2100123012345 as code 00123 and
            // value 01234, expected here as 1.234 of Prosciutto; the unknown barcode goes to
            // NonRiconosciuti and gives no line.
            Assert.Equal(new[] { "Acqua 1l:6", "Prosciutto:1.234" }, r.Righe.Select(x => x.Descrizione + ":" + x.Quantita.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            Assert.Equal("9999999999999", Assert.Single(r.NonRiconosciuti).Barcode);
        }

        [Fact]
        public void Promozioni_ApplicaSulloScontrino_ERimuovePerPromoRigaEScontrino()
        {
            Assert.True(_wrapper.GetSincronizzatorePromo().SincronizzaPromo());
            var m = _wrapper.GetMotorePromoPuntoCassa();
            var passi = new List<string>();
            _wrapper.Step += (n, max, d) => passi.Add(n + "/" + max + " " + d);
            Assert.True(m.LoadData());

            Assert.True(m.ApplicaPromo(1));

            Assert.Equal(new[] { "1/3 Acqua -20%", "2/3 Prosciutto a 15", "3/3 Pane -50% da 3 kg" }, passi);
            var righe = Righe(_pc);
            // Acqua goes from 0.5 to 0.4 with 0.6 of discount and Prosciutto from 19.9 to 15 with
            // 2.45; Pane keeps 3.2 with no promotion although its step was reported, as its
            // quantity is under the minimum that the next test reaches.
            Assert.Equal(new[] { 0.4, 15, 3.2, 0.5 }, righe.Select(x => x.PrezzoUnitario));
            Assert.Equal(new int?[] { 1, 2, null, null }, righe.Select(x => x.idPromoAttivata));
            Assert.Equal(new[] { 0.6, 2.45, 0, 0 }, righe.Select(x => x.ScontoPromo));

            // Removing by promotion id 2 restores only the Prosciutto price to 19.9; Acqua keeps
            // its promotion until it is removed by detail id 1.
            Assert.True(m.RimuoviPromozioniByIdPromo(2));
            Assert.Equal(new[] { 0.4, 19.9, 3.2, 0.5 }, Righe(_pc).Select(x => x.PrezzoUnitario));
            Assert.True(m.RimuoviPromozioniByIdDettaglio(1));
            Assert.Equal(new[] { 0.5, 19.9 }, Righe(_pc).Take(2).Select(x => x.PrezzoUnitario));

            // Applying twice in a row must give the same prices as once, 0.4 and not a further 20%
            // off, so an applied promotion is not stacked.
            Assert.True(m.ApplicaPromo(1));
            Assert.True(m.ApplicaPromo(1));
            Assert.Equal(new[] { 0.4, 15 }, Righe(_pc).Take(2).Select(x => x.PrezzoUnitario));
            Assert.True(m.RimuoviPromozioniByIdTestata(1));
            Assert.All(Righe(_pc), x => Assert.Null(x.idPromoAttivata));
            Assert.Equal(new[] { 0.5, 19.9, 3.2, 0.5 }, Righe(_pc).Select(x => x.PrezzoUnitario));
        }

        [Fact]
        public void Promozioni_QuantitaMinimaRaggiunta_Applica()
        {
            Esegui(_pc, "UPDATE tabDettaglioScontrini SET Quantita = 3 WHERE idDettaglio = 3");
            _wrapper.GetSincronizzatorePromo().SincronizzaPromo();
            var m = _wrapper.GetMotorePromoPuntoCassa();
            m.LoadData();

            m.ApplicaPromo(1);

            var pane = Righe(_pc)[2];
            // Half of 3.2 is 1.6, and the line's discount is (3.2 − 1.6) × 3 = 4.8.
            Assert.Equal(1.6, pane.PrezzoUnitario);
            Assert.Equal(4.8, pane.ScontoPromo);
        }

        [Fact]
        public void SincronizzatorePromo_AggiornateSincronizzaListino()
        {
            var s = _wrapper.GetSincronizzatorePromo();
            Assert.True(s.EsistonoPromoAggiornate());
            Assert.True(s.SincronizzaPromo());
            // SincronizzaPromo clears the updated flag; changing a promotion's value in the back
            // office and refreshing the price list sets it again below.
            Assert.False(s.EsistonoPromoAggiornate());

            var registro = _wrapper.GetAnagraficaPromozioni().promoService;
            registro.LoadData();
            var promozioni = registro.Promozioni;
            Assert.Equal(new double?[] { 0.4, 15, 1.6, null }, promozioni.OrderBy(x => x.IdOffertaPromozione).Select(x => x.Articoli.Single().PrezzoPromo));

            Esegui(_bo, "UPDATE tabOffertePromozioni SET Valore = 10 WHERE IdOffertaPromozione = 1");
            Assert.True(s.AggiornaListinoPromo());
            Assert.True(s.EsistonoPromoAggiornate());
        }

        [Fact]
        public void Export_VerificaCodici_Messaggi()
        {
            var e = _wrapper.GetServizioExport();
            Assert.Equal("", e.ValidaImpostazioni());
            Assert.Equal("", e.ValidaAnagrafiche(TipoExport.TaltaliaGamma));

            Esegui(_bo, "UPDATE tabConti SET CodiceContabilita = '58100012' WHERE IdConto = 2; UPDATE tabBollettari SET CodiceContabilita = 'A1' WHERE ID = 2; UPDATE tabImpostazioni SET Valore = '' WHERE descrizione = 'CodiceDittaEsportazioneGamma'");

            // Each problem is one line ending in CRLF; only the first three words of each are
            // compared, bollettari first and accounts second.
            Assert.Equal(new[] { "tutti i bollettari", "tutti i conti" }, e.ValidaAnagrafiche(TipoExport.TaltaliaGamma).Split(new[] { "\r\n" }, StringSplitOptions.None).Select(x => string.Join(" ", x.Split(' ').Take(3))));
            Assert.Equal("il codice ditta per l'esportazione in contabilità non è impostato", new global::MitaVik.Export.ExportDocumentiService().ValidaImpostazioni());
        }

        [Fact]
        public void Export_FileDelleFattureInOrdineDiData_RecordDalleRighe()
        {
            var ids = new ComCollInt();
            ids.Add(1);
            ids.Add(2);
            // Id 99 yields no record in the expected file, yet the export still returns true.
            ids.Add(99);

            Assert.True(_wrapper.GetServizioExport().EsportaDocumenti(TipoExport.TaltaliaGamma, ids));

            string file = Assert.Single(Directory.GetFiles(Path.Combine(_cartella, "export"), "Export_*_0.txt"));
            // One 01 header per document, then 02 lines and 03 account records. Each header amount
            // is the sum of its 02 pairs: 320 + 13 = 333 for the first, 4980 + 1096 + 300 + 30 =
            // 6406 for the second; the 03 records split the taxable total, 4280 + 1000 = 4980 +
            // 300.
            Assert.Equal(new[]
            {
                "010012301000004605122026Bianchi Mario                                      BNCMRA80A01H501U00010001000000000333+",
                "02004000000000320+000000000013+",
                "035810001000000000320+",
                "010012301000004510122026Rossi Srl                               0123456789701234567897     00010002000000006406+",
                "02022000000004980+000000001096+",
                "02010000000000300+000000000030+",
                "035810001000000004280+",
                "035810002000000001000+",
            }, File.ReadAllText(file).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void Export_PrezziIvati_ScorporaLIva()
        {
            Esegui(_bo, "UPDATE tabImpostazioni SET Valore = '0' WHERE descrizione = 'PrezziFatturaNettoIva'");
            var ids = new ComCollInt();
            ids.Add(2);

            _wrapper.GetServizioExport().EsportaDocumenti(TipoExport.TaltaliaGamma, ids);

            string[] record = File.ReadAllLines(Directory.GetFiles(Path.Combine(_cartella, "export")).Single());
            // With VAT-inclusive prices the same 02004 line that read 320 + 13 above becomes 308 +
            // 12, so the 320 already holds the VAT and the header ends with 320 instead of 333.
            Assert.EndsWith("000000000320+", record[0]);
            Assert.Equal("02004000000000308+000000000012+", record[1]);
        }

        [Fact]
        public void Bollettario_DaMagazzinoECausale_OForzato()
        {
            var b = _wrapper.GetBollettarioService();
            Assert.Equal("SC", b.GetBollettario(new DTOSearchBollettario { IdMagazzino = 1, IdCausale = 2 }).Bollettario);
            Assert.Null(b.GetBollettario(new DTOSearchBollettario { IdMagazzino = 1, IdCausale = 9 }));

            Inizializza("FA");

            // The service b, got before the second Inizializza, now finds the Fatture bollettario
            // for the search that gave null, so it reads the forced value at call time.
            Assert.Equal("Fatture", b.GetBollettario(new DTOSearchBollettario { IdMagazzino = 1, IdCausale = 9 }).Descrizione);
        }

        [Fact]
        public void Comanda_DalBancoAlTavolo_NellaComandaAperta()
        {
            var c = _wrapper.GetComandaService();

            // The first call returns 5 and leaves three rows of order 5 on table 1, numbered 1 to
            // 3; repeating the same call must throw FwkException.
            Assert.Equal(5, c.TrasformaComandaBancoAlTavolo(10, 1, 1, 7));

            using (var db = GlobalSettings.GetVelroVelModelContext(null))
            {
                Assert.Equal(new[] { "5/1/1", "5/1/2", "5/1/3" }, db.PIZ_tabComande.OrderBy(x => x.Id).ToList().Select(x => x.IdComanda + "/" + x.IdTavolo + "/" + x.Riga));
            }
            Assert.Throws<global::VelroVel.Service.FwkException>(() => c.TrasformaComandaBancoAlTavolo(10, 1, 1, 7));
        }

        [Fact]
        public void Report_StampaInSpoolEdEsportaPdf_ReportMancanteFalse()
        {
            string rpt = Path.Combine(_cartella, "Fatture.rpt");
            File.WriteAllText(rpt, "Text Titolo = Elenco fatture\nTable tabTestateFatture\n");
            var r = _wrapper.GetNewBribeRel();

            // Two copies to Ufficio are still expected as one Ufficio spool file, with the
            // selection formula inside it; a missing report file makes ExportReport return false
            // rather than throw.
            Assert.True(r.PrintReport(rpt, "127.0.0.1", "sa", "", "Due", "{tabTestateFatture.IdTestata} = 1", "10;10;5;5", "Ufficio", 2));
            Assert.True(r.ExportReport(rpt, "127.0.0.1", "sa", "", "Due", "", "", Path.Combine(_cartella, "f.pdf")));
            Assert.False(r.ExportReport(Path.Combine(_cartella, "manca.rpt"), "127.0.0.1", "sa", "", "Due", "", "", Path.Combine(_cartella, "m.pdf")));
            new NorvaLor.PrintReport().StampaReport(_bo, new global::VelroVel.Service.CrystalReport.PrintReportParameter { ReportName = rpt, PrinterName = "Cassa", NumberOfCopies = 1 });

            Assert.Single(Directory.GetFiles(Path.Combine(_cartella, "spool"), "Ufficio-*.pdf"));
            Assert.Single(Directory.GetFiles(Path.Combine(_cartella, "spool"), "Cassa-*.pdf"));
            Assert.Contains("{tabTestateFatture.IdTestata} = 1", Encoding.ASCII.GetString(File.ReadAllBytes(Directory.GetFiles(Path.Combine(_cartella, "spool"), "Ufficio-*.pdf")[0])));
            Assert.True(File.Exists(Path.Combine(_cartella, "f.pdf")));
        }

        [Fact]
        public void Mail_SendMailESendMailAsync_AlServerSmtp()
        {
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            var ricevuti = new List<string>();
            // Background thread, so a reader still blocked in AcceptTcpClient cannot keep the test
            // process alive; it serves exactly two messages.
            var lettore = new Thread(() => RiceviSmtp(server, 2, ricevuti)) { IsBackground = true };
            lettore.Start();
            var m = new mailSender();
            m.inizializza(Path.Combine(_cartella, "mail.log"));
            m.DatiMail = new DTOMailData { SmtpServer = "127.0.0.1", SmtpPort = ((IPEndPoint)server.LocalEndpoint).Port, Mittente = "cassa@negozio.example", Destinatari = "ufficio@negozio.example", Oggetto = "Chiusura", Testo = "Totale 10" };
            var finito = new ManualResetEvent(false);
            bool esito = false;
            m.SendComplete += ok => { esito = ok; finito.Set(); };

            Assert.True(m.SendMail());
            m.DatiMail.Oggetto = "Chiusura asincrona";
            Assert.True(m.SendMailAsync());
            Assert.True(finito.WaitOne(10000));
            Assert.True(esito);
            // Join makes sure the reader has stored both messages before ricevuti is read on this
            // thread.
            lettore.Join(10000);
            server.Stop();

            Assert.Contains("Subject: Chiusura", ricevuti[0]);
            Assert.Contains("Subject: Chiusura asincrona", ricevuti[1]);
            // With the test server stopped and no server expected on port 1, SendMail must return
            // false rather than throw.
            m.DatiMail.SmtpPort = 1;
            Assert.False(m.SendMail());
        }

        // The SMTP server's side of the conversation, enough for System.Net.Mail.
        private static void RiceviSmtp(TcpListener server, int messaggi, List<string> ricevuti)
        {
            for (int i = 0; i < messaggi; i++)
            {
                using (var client = server.AcceptTcpClient())
                using (var flusso = client.GetStream())
                using (var lettore = new StreamReader(flusso, Encoding.ASCII))
                using (var scrittore = new StreamWriter(flusso, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    // In SMTP the server speaks first; the client waits for this 220 greeting.
                    scrittore.WriteLine("220 prova");
                    var testo = new StringBuilder();
                    string riga;
                    bool dati = false;
                    // Any command other than DATA and QUIT, such as EHLO, MAIL FROM or RCPT TO,
                    // gets 250. After DATA, lines are collected until a line holding only a dot,
                    // which ends the message and is answered with 250.
                    while ((riga = lettore.ReadLine()) != null)
                    {
                        if (dati)
                        {
                            if (riga == ".") { dati = false; ricevuti.Add(testo.ToString()); scrittore.WriteLine("250 ok"); }
                            else testo.AppendLine(riga);
                        }
                        else if (riga.StartsWith("DATA")) { dati = true; scrittore.WriteLine("354 via"); }
                        else if (riga.StartsWith("QUIT")) { scrittore.WriteLine("221 ciao"); break; }
                        else scrittore.WriteLine("250 ok");
                    }
                }
            }
        }
    }
}

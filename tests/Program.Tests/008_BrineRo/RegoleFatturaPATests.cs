/*
 * Covers the rules the export builds on: mapping program ids to payment modes and VAT natures, the
 * number and nature rules of an invoice line, upper-casing and checking of codes, reading
 * Italian-format input into dot-decimal numbers and ISO dates, and truncation limits.
 * RegoleFatturaPATests needs no database. OrdineAcquistoTests seeds tabTestateFatture through
 * FatturaElettronicaTests.Popola and reads the CIG back from the order notes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using BrineRo;
using Xunit;

namespace Program.Tests.BrineRo
{
    /// <summary>
    /// The rules the export rests on: code lists and mappings, number and date formats (Italian culture),
    /// truncation and the checks of the setters.
    /// </summary>
    public class RegoleFatturaPATests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor switches the culture, so Dispose can restore it.
        /// </summary>
        private readonly CultureInfo _culturaPrima = Thread.CurrentThread.CurrentCulture;

        public RegoleFatturaPATests()
        {
            // Inputs such as "12,5" use a decimal comma, so parsing depends on it-IT.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culturaPrima;
        }

        [Fact]
        public void Codifiche_TipologiePagamentoEAliquote_ModalitaENatura()
        {
            Assert.Equal("MP05", Codifiche.getCodiceModalitaPagamentoPAFromIdgestionale(5));
            Assert.Equal("MP08", Codifiche.getCodiceModalitaPagamentoPAFromIdgestionale(8));
            // Id 0 has no mapping and throws the base Exception type; Assert.Throws requires that
            // exact type.
            Assert.Throws<Exception>(() => Codifiche.getCodiceModalitaPagamentoPAFromIdgestionale(0));
            Assert.Equal("N4", Codifiche.getCodiceNaturaFromIdTipoAliquota(6));
            // The split payment type has a rate, not a nature.
            Assert.Throws<Exception>(() => Codifiche.getCodiceNaturaFromIdTipoAliquota(5));
        }

        [Fact]
        public void DettaglioLinee_AliquotaZero_NaturaDalTipo_AltrimentiNessuna()
        {
            // Values are passed as strings, as read from the database; the last one is the rate
            // type id, and here 6 gives N4.
            var esente = new DettaglioLinee("1", "posa", "30", "30", "0,00", "1,00", "H", "6");
            var ordinaria = new DettaglioLinee("2", "martello", "12,5", "25", "22,00", "2,00", "PZ", "1");

            Assert.Equal("N4", esente.Natura);
            Assert.Equal("0.00", esente.AliquotaIVA);
            Assert.Null(ordinaria.Natura);
            // The unit price is written with eight decimals and the total with two: "12,5" becomes
            // "12.50000000", "25" becomes "25.00".
            Assert.Equal("12.50000000", ordinaria.PrezzoUnitario);
            Assert.Equal("25.00", ordinaria.PrezzoTotale);
            // A rate read without its two decimals ("22") fails the 4-6 character rule.
            Assert.Throws<Exception>(() => new DettaglioLinee("3", "x", "1", "1", "22", "1,00", "PZ", "1"));
        }

        [Fact]
        public void Codici_PaeseDocumentoDivisa_MaiuscoliEControllati()
        {
            // The setters upper-case their input: "td04" is stored as "TD04" and "eur" as "EUR".
            var documento = new DatiGeneraliDocumento { TipoDocumento = "td04", Divisa = "eur" };
            Assert.Equal("TD04", documento.TipoDocumento);
            Assert.Equal("EUR", documento.Divisa);
            // TD99 is not an accepted document type, so the setter throws instead of storing it.
            Assert.Throws<Exception>(() => documento.TipoDocumento = "TD99");
            Assert.Throws<Exception>(() => new Sede().Nazione = "XX");
        }

        [Fact]
        public void Formati_NumeriInglesiEDateIso()
        {
            Assert.Equal("1234.50", utilityFatturaPa.convertNun(1234.5));
            // A value that is not exact gets eight decimals, while 1234.5 above gets only two.
            Assert.Equal("0.33333333", utilityFatturaPa.convertNun(1.0 / 3));
            Assert.Equal("33.33333333", utilityFatturaPa.convertNun(100.0 / 3, true));
            Assert.Equal("2026-01-15", utilityFatturaPa.convertDate("15/01/2026 00:00:00"));
            // Text that cannot be parsed gives an empty string rather than an exception.
            Assert.Equal("", utilityFatturaPa.convertDate("non è una data"));
        }

        [Fact]
        public void Troncamento_LimitiDeiCampi()
        {
            Assert.Equal("ABC", utilityFatturaPa.TrimString("ABCDEF", 3));
            // Empty input stays empty under any limit.
            Assert.Equal("", utilityFatturaPa.TrimString("", 3));
            var anagrafica = new Anagrafica { Denominazione = new string('a', 90) };
            // Cut to 80 and upper-cased at once: 90 'a' become 80 'A'.
            Assert.Equal(new string('A', 80), anagrafica.Denominazione);
            // CAP is cut to five characters, whereas an 8-character CodiceDestinatario or a
            // 15-character CIG makes its setter throw.
            Assert.Equal("12345", new Sede { CAP = "1234567" }.CAP);
            Assert.Throws<Exception>(() => new DatiTrasmissione().CodiceDestinatario = "ABCDEFGH");
            Assert.Throws<Exception>(() => new DatiOrdineAcquisto().CodiceCIG = "Z1A2B3C4D5E6F7G");
        }
    }

    /// <summary>
    /// Needs the database, so it joins the Database collection, whose classes xUnit runs one after
    /// another.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class OrdineAcquistoTests : IDisposable
    {
        private readonly string _cartella = Path.Combine(Path.GetTempPath(), "due-008-" + Guid.NewGuid().ToString("N"));

        public OrdineAcquistoTests()
        {
            // The folder is never created here; the catch in Dispose also covers that case, since
            // DirectoryNotFoundException derives from IOException.
            Environment.SetEnvironmentVariable("DUE_DATA", _cartella);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            try { Directory.Delete(_cartella, true); } catch (IOException) { }
        }

        [Fact]
        public void DatiOrdineAcquisto_CigDalleNote()
        {
            // Three notes: a lower-case cig with spaces around it, two CIG= markers, and no marker
            // at all.
            FatturaElettronicaTests.Popola(FatturaElettronicaTests.Connessione,
                "INSERT INTO tabTestateFatture (IdTestata, RifNumeroDocumento, Note) VALUES " +
                "(1, 'ORD 12', 'Ordine 12; cig= z1a2b3 ;x'), (2, 'ORD 13', 'vedi CIG=A1;CIG=B2'), (3, 'ORD 14', 'senza codice')");

            // The text after "cig=" up to the semicolon, trimmed and upper-cased.
            Assert.Equal("Z1A2B3", new DatiOrdineAcquisto(FatturaElettronicaTests.Connessione, 1).CodiceCIG);
            // The words before the marker are kept, and the second marker's B2 is ignored.
            Assert.Equal("VEDI A1", new DatiOrdineAcquisto(FatturaElettronicaTests.Connessione, 2).CodiceCIG);
            // With no marker the CIG is an empty string, not null.
            Assert.Equal("", new DatiOrdineAcquisto(FatturaElettronicaTests.Connessione, 3).CodiceCIG);
            // IdDocumento comes from RifNumeroDocumento.
            Assert.Equal("ORD 14", new DatiOrdineAcquisto(FatturaElettronicaTests.Connessione, 3).IdDocumento);
        }
    }
}

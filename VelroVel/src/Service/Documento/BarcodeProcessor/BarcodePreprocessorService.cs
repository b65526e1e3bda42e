using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.DTO.Servizi.BarcodeTrasf;
using VelroVel.ORM;

namespace VelroVel.Service.Documento.BarcodeProcessor
{
    /// <summary>
    /// Raised for every acquired code before it becomes document rows: the handler may change the
    /// code, the operation and the rows (retList; null or empty means no row).
    /// </summary>
    public delegate void TrasformazioneEventHandler(ref DTOStrutturaAcquisizioneBarcode datoin, ref EnumTipoOperazioneTrasformazioneBarcode operazione, TipoRigaDocumento tipoRiga, ref CollDtoStrutturaAcquisizioneBarcode retList);

    /// <summary>
    /// The codes the handhelds and tills acquire (tabStrutturaAcquisizioneBarcode) and their
    /// transformation into document rows: an article barcode (tabBarcode) or a scale barcode
    /// decoded by the structures of tabBarcodePesoStruct (article code and weight, price or pieces).
    /// </summary>
    public class BarcodePreprocessorService : BaseService<tabStrutturaAcquisizioneBarcode, DTOStrutturaAcquisizioneBarcode>
    {
        public BarcodePreprocessorService() : base(nameof(tabStrutturaAcquisizioneBarcode.IdAcquisizione), nameof(DTOStrutturaAcquisizioneBarcode.Id))
        {
        }

        public event TrasformazioneEventHandler Trasformazione;

        /// <summary>
        /// Turns the acquired codes into the rows of the transaction, priced with the list
        /// idListino; the codes neither an article barcode nor a scale barcode of a known article
        /// go to NonRiconosciuti.
        /// </summary>
        public DTORisultatoTrasformazioneBarcode TrasformaBarcode(List<DTOStrutturaAcquisizioneBarcode> barcodes, int idTransazione, TipoRigaDocumento tipoDoc, int idUtente, int idListino, int idMagazzino = -1)
        {
            var risultato = new DTORisultatoTrasformazioneBarcode { IdTransazione = idTransazione };
            using (var db = Contesto())
            {
                List<tabBarcodePesoStruct> strutture = db.tabBarcodePesoStruct.AsNoTracking().ToList();
                foreach (DTOStrutturaAcquisizioneBarcode acquisito in barcodes ?? new List<DTOStrutturaAcquisizioneBarcode>())
                {
                    DTOStrutturaAcquisizioneBarcode dato = acquisito;
                    dato.IdTransazione = idTransazione;
                    EnumTipoOperazioneTrasformazioneBarcode operazione = Trasforma(db, strutture, dato, idListino);
                    var righe = new CollDtoStrutturaAcquisizioneBarcode();
                    if (operazione != EnumTipoOperazioneTrasformazioneBarcode.NonRiconosciuto)
                    {
                        righe.ListaOggetti.Add(dato);
                    }
                    Trasformazione?.Invoke(ref dato, ref operazione, tipoDoc, ref righe);
                    if (operazione == EnumTipoOperazioneTrasformazioneBarcode.NonRiconosciuto)
                    {
                        risultato.NonRiconosciuti.Add(dato);
                    }
                    else if (righe?.ListaOggetti != null)
                    {
                        foreach (DTOStrutturaAcquisizioneBarcode riga in righe.ListaOggetti)
                        {
                            riga.IdTransazione = idTransazione;
                            risultato.Righe.Add(riga);
                        }
                    }
                }
            }
            return risultato;
        }

        /// <summary>
        /// Fills article, quantity and price of the acquired code and says how it was read.
        /// </summary>
        internal static EnumTipoOperazioneTrasformazioneBarcode Trasforma(VelroVelModelContext db, List<tabBarcodePesoStruct> strutture, DTOStrutturaAcquisizioneBarcode dato, int? idListino)
        {
            string codice = (dato.Barcode ?? "").Trim();
            if (dato.Quantita == 0)
            {
                dato.Quantita = 1;
            }
            tabBarcode barcode = db.tabBarcode.AsNoTracking().FirstOrDefault(x => x.Barcode == codice);
            tabArticoli articolo = barcode == null ? null : db.tabArticoli.AsNoTracking().FirstOrDefault(x => x.IdArticolo == barcode.IdArticolo);
            if (articolo != null)
            {
                Articolo(dato, articolo);
                dato.Quantita *= barcode.Quantita;
                dato.Prezzo = (double)PrezzoVenditaRetailService.PrezzoListino(db, articolo, idListino).Prezzo;
                return EnumTipoOperazioneTrasformazioneBarcode.Articolo;
            }
            tabBarcodePesoStruct struttura = Corrispondente(strutture, codice);
            if (struttura == null)
            {
                return EnumTipoOperazioneTrasformazioneBarcode.NonRiconosciuto;
            }
            string codiceArticolo = codice.Substring(struttura.InizioCodice - 1, struttura.LunghezzaCodice);
            string senzaZeri = codiceArticolo.TrimStart('0');
            articolo = db.tabArticoli.AsNoTracking().FirstOrDefault(x => x.CodicePluBilancia == codiceArticolo || x.CodicePluBilancia == senzaZeri)
                ?? db.tabArticoli.AsNoTracking().FirstOrDefault(x => x.CodiceArticolo == codiceArticolo || x.CodiceArticolo == senzaZeri);
            if (articolo == null)
            {
                return EnumTipoOperazioneTrasformazioneBarcode.NonRiconosciuto;
            }
            double valore = ValoreDi(struttura, codice);
            Articolo(dato, articolo);
            dato.IdStrutturaPeso = struttura.idRiga;
            dato.Prezzo = (double)PrezzoVenditaRetailService.PrezzoListino(db, articolo, idListino).Prezzo;
            switch (struttura.TipoBarcode)
            {
                case 1:
                    // The label carries the amount of the row: one piece at that price.
                    dato.Quantita = 1;
                    dato.Prezzo = valore;
                    return EnumTipoOperazioneTrasformazioneBarcode.BarcodePrezzo;
                case 2:
                    dato.Quantita = valore;
                    return EnumTipoOperazioneTrasformazioneBarcode.BarcodePezzi;
                default:
                    dato.Quantita = valore;
                    return EnumTipoOperazioneTrasformazioneBarcode.BarcodePeso;
            }
        }

        /// <summary>
        /// The scale barcode structure that reads the code: all digits, of its length, beginning
        /// with its prefix (the longest prefix wins); null when none does.
        /// </summary>
        public static tabBarcodePesoStruct Corrispondente(IEnumerable<tabBarcodePesoStruct> strutture, string codice)
        {
            if (string.IsNullOrEmpty(codice) || !codice.All(char.IsDigit))
            {
                return null;
            }
            return strutture
                .Where(s => codice.Length == s.LunghezzaBarcode && codice.StartsWith(s.Prefisso ?? "", StringComparison.Ordinal)
                            && s.InizioCodice >= 1 && s.InizioCodice - 1 + s.LunghezzaCodice <= codice.Length
                            && s.InizioValore >= 1 && s.InizioValore - 1 + s.LunghezzaValore <= codice.Length)
                .OrderByDescending(s => (s.Prefisso ?? "").Length)
                .FirstOrDefault();
        }

        /// <summary>The weight, price or pieces written in the code, with the structure's decimals.</summary>
        private static double ValoreDi(tabBarcodePesoStruct struttura, string codice)
        {
            long cifre = long.Parse(codice.Substring(struttura.InizioValore - 1, struttura.LunghezzaValore), CultureInfo.InvariantCulture);
            return (double)(cifre / (decimal)Math.Pow(10, struttura.Decimali));
        }

        private static void Articolo(DTOStrutturaAcquisizioneBarcode dato, tabArticoli articolo)
        {
            dato.IdArticolo = articolo.IdArticolo;
            dato.CodiceArticolo = articolo.CodiceArticolo;
            dato.Descrizione = articolo.Descrizione;
        }
    }
}

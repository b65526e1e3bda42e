/*
 * Holds per-company mail recipient settings: To, CC and CCN address lists, each paired with a
 * Cliente flag. The constructor loads them from an INI file beside the executable, using
 * RegistryManager's company name as the section. SaveImpostazioni writes them back under the same
 * keys. The lists are exposed as semicolon-joined strings for binding, and the setters raise
 * PropertyChanged so bound controls refresh.
 */
using System.Collections.Generic;
using System.Linq;
using VelroVel.ClientFunctions;

namespace Velrovel.Forms
{
    public class StrutturaImpostazioniMail : System.ComponentModel.INotifyPropertyChanged
    {
        public string NomeFileIni
        {
            get
            {
                // The file sits beside the executable. For example, a FriendlyName of
                // "Velrovel.exe" gives "Velrovel.exeMail.ini".
                return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, System.AppDomain.CurrentDomain.FriendlyName + "Mail.ini");
            }
        }

        /// <summary>
        /// A new RegistryManager is created on every read, so loading and saving each query it once
        /// per key, six times in all.
        /// </summary>
        public string NomeAzienda
        {
            get
            {
                return new RegistryManager().NomeDbAzienda;
            }
        }

        /// <summary>
        /// After construction this list is never null, because the constructor assigns it through
        /// CSVTO; the CSV getters join the lists and would throw on a null list.
        /// </summary>
        public List<string> TO { get; set; }
        public string CSVTO
        {
            get
            {
                return string.Join(";", TO);
            }
            set
            {
                // Empty pieces are dropped: "a;;b;" splits into four items and keeps two, so CSVTO
                // then reads back "a;b". Entries made only of spaces stay, because IsNullOrEmpty
                // does not trim.
                TO = value.Split(';').ToList();
                TO.RemoveAll(string.IsNullOrEmpty);
                // Only the CSV setters notify; assigning TO directly raises no event.
                OnPropertyChanged(nameof(CSVTO));

            }
        }

       bool _TOCLiente;
        public bool TOCliente
        {
            get
            {
                return _TOCLiente;
            }
            set
            {
                _TOCLiente = value;
                OnPropertyChanged(nameof(TOCliente));
            }
        }

        public List<string> CC { get; set; }
        public string CSVCC
        {
            get
            {
                return string.Join(";", CC);
            }
            set
            {
                CC = value.Split(';').ToList();
                CC.RemoveAll(string.IsNullOrEmpty);
                OnPropertyChanged(nameof(CSVCC));

            }
        }

        bool _CCCLiente;
        public bool CCCliente
        {
            get
            {
                return _CCCLiente;
            }
            set
            {
                _CCCLiente = value;
                OnPropertyChanged(nameof(CCCliente));
            }
        }

        public List<string> CCN { get; set; }
        public string CSVCCN
        {
            get
            {
                return string.Join(";", CCN);
            }
            set
            {
                CCN = value.Split(';').ToList();
                CCN.RemoveAll(string.IsNullOrEmpty);
                OnPropertyChanged(nameof(CSVCCN));

            }
        }

        bool _CCNLiente;
        public bool CCNCliente
        {
            get
            {
                return _CCNLiente;
            }
            set
            {
                _CCNLiente = value;
                OnPropertyChanged(nameof(CCNCliente));
            }
        }

        public StrutturaImpostazioniMail()
        {
            Inireader sett = new Inireader(NomeFileIni);
            CSVTO = sett.ReadIni(NomeAzienda, "TO");
            // Only the exact text "1" counts as true; any other value read, including an empty
            // one, gives false.
            TOCliente = sett.ReadIni(NomeAzienda, "TO_CLIENTE") == "1";
            CSVCC = sett.ReadIni(NomeAzienda, "CC");
            CCCliente = sett.ReadIni(NomeAzienda, "CC_CLIENTE") == "1";
            CSVCCN = sett.ReadIni(NomeAzienda, "CCN");
            CCNCliente = sett.ReadIni(NomeAzienda, "CCN_CLIENTE") == "1";
        }

        #region Public Events
        /// <summary>
        /// Property change event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

       [Annotations.NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// A null argument is replaced by a freshly loaded instance, so the call then rewrites the
        /// values already in the file.
        /// </summary>
        public static void SaveImpostazioni(StrutturaImpostazioniMail Struttura)
        {
            if (Struttura == null)
                Struttura = new StrutturaImpostazioniMail();
            Inireader sett = new Inireader(Struttura.NomeFileIni);

            sett.WriteIni(Struttura.NomeAzienda, "TO", string.Join(";", Struttura?.TO));
            // Flags are written as "1" or "0", the form the constructor tests for.
            sett.WriteIni(Struttura.NomeAzienda, "TO_CLIENTE", Struttura.TOCliente ? "1" : "0");
            sett.WriteIni(Struttura.NomeAzienda, "CC", string.Join(";", Struttura?.CC));
            sett.WriteIni(Struttura.NomeAzienda, "CC_CLIENTE", Struttura.CCCliente ? "1" : "0");
            sett.WriteIni(Struttura.NomeAzienda, "CCN", string.Join(";", Struttura?.CCN));
            sett.WriteIni(Struttura.NomeAzienda, "CCN_CLIENTE", Struttura.CCNCliente ? "1" : "0");
        }
        #endregion Public Events


    }
}

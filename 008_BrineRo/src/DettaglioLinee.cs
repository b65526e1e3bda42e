using System;
using System.Xml.Serialization;
using Log;

namespace BrineRo
{
    public class DettaglioLinee
    {
        
        public string NumeroLinea
        {
            get
            {
                return numeroLinea_;
            }
            set
            {
                save_Log.saveStartLog();
                // The line number is upper-cased and then passed through TrimString with
                // numeroLineaLimit (4).
                string numeroTmp = value.ToString().ToUpper();

                try
                {
                    save_Log.saveEndLog();
                    numeroLinea_ = utilityFatturaPa.TrimString(numeroTmp, numeroLineaLimit);

                }
                catch (Exception errorNumeroLinea)
                {
                    save_Log.saveErrorLog(errorNumeroLinea.ToString());
                    throw new Exception("Errore in creazione numero linea \n\rConattare l'assistenza");
                }
            }
        }
        public string Descrizione
        {
            get
            {
                return descrizione_;
            }
            set
            {
                save_Log.saveStartLog();
                // The description is upper-cased, so it is stored in capitals, then passed through
                // TrimString with descrizioneLimit (100).
                string descrizioneTmp = value.ToString().ToUpper();

                try
                {
                    save_Log.saveEndLog();
                    descrizione_ = utilityFatturaPa.TrimString(descrizioneTmp, descrizioneLimit);

                }
                catch (Exception errorNumeroLinea)
                {
                    save_Log.saveErrorLog(errorNumeroLinea.ToString());
                    throw new Exception("Errore nella creazione della descrizione \n\rConattare l'assistenza");
                }
            }
        }
        public string Quantita
        {
            get
            {
                return quantita_;
            }
            set
            {
                save_Log.saveStartLog();

                try
                {
                    // Unlike the other numeric setters, this one checks the length of the
                    // formatted result rather than the raw input. It must be 4 to 21 characters
                    // long.
                    string q = utilityFatturaPa.convertNun(Convert.ToDouble(value.ToString()),false);
                    if (q.Length >= quantitaLimitMin && q.Length <= quantitaLimitMax)
                    {
                        quantita_ = q;
                        save_Log.saveEndLog();
                    }
                    else
                    {
                        save_Log.saveEndLog();
                        throw new Exception("Errore nella quantita in riga \n\rContattare l'assistenza");
                    }
                }
                catch (Exception errorQuantita)
                {
                    save_Log.saveErrorLog(errorQuantita.ToString());
                    throw new Exception("Errore nella quantita in riga \n\rContattare l'assistenza");
                }
            }
        }
        public string UnitaMisura
        {
            get
            {
                return UnitaMisura_;
            }
            set
            {
                save_Log.saveStartLog();

                try
                {
                    // The unit of measure must be 1 to 10 characters and is stored unchanged, with
                    // no upper-casing.
                    if (value.ToString().Length >= unitaMisuraLimitMin && value.ToString().Length <= unitaMisuraLimitMax)
                    {
                        UnitaMisura_ = value.ToString();
                        save_Log.saveEndLog();
                    }
                    else
                    {
                        save_Log.saveEndLog();
                        throw new Exception("Errore nell'unità di misura in riga \n\rContattare l'assistenza");
                    }
                }
                catch (Exception errorUm)
                {
                    save_Log.saveErrorLog(errorUm.ToString());
                    throw new Exception("Errore nell'unità di misura in riga \n\rContattare l'assistenza");
                }
            }
        }
        public string PrezzoUnitario
        {
            get
            {
                return prezzoUnitario_;
            }
            set
            {
                save_Log.saveStartLog();

                try
                {
                    if (value.ToString().Length <= prezzoUnitarioLimitMax)
                    {
                        save_Log.saveEndLog();
                        prezzoUnitario_ = utilityFatturaPa.convertNun(Convert.ToDouble(value.ToString()),true);
                    }
                    else
                    {
                        save_Log.saveEndLog();
                        throw new Exception("Errore nel prezzo unitario: " + value.ToString()+"\n\rContattare l'assistenza");
                    }

                }
                catch (Exception errorPrezzoUnitario)
                {
                    save_Log.saveErrorLog(errorPrezzoUnitario.ToString());
                    throw new Exception("Errore nel prezzo unitario" + value.ToString() + " \n\rContattare l'assistenza");
                }
            }
        }
        public string PrezzoTotale
        {
            get
            {
                return prezzoTotale_;
            }
            set
            {
                save_Log.saveStartLog();

                try
                {
                    // The total uses a 21-character raw limit, then is parsed and formatted with
                    // convertNun and false.
                    if (value.ToString().Length <= prezzoUnitarioLimitMax)
                    {
                        save_Log.saveEndLog();
                        prezzoTotale_ = utilityFatturaPa.convertNun(Convert.ToDouble(value.ToString()),false);
                    }
                    else
                    {
                        save_Log.saveEndLog();
                        throw new Exception("Errore nel prezzo totale di riga \n\rContattare l'assistenza");
                    }
                }
                catch (Exception errorPrezzototaleRiga)
                {
                    save_Log.saveErrorLog(errorPrezzototaleRiga.ToString());
                    throw new Exception("Errore nel prezzo totale di riga \n\rContattare l'assistenza");
                }
            }
        }
        public string AliquotaIVA
        {
            get
            {
                return aliquotaIVA_;
            }
            set
            {
                save_Log.saveStartLog();

                try
                {
                    // The rate's raw text must be 4 to 6 characters long, so "0,00" (4 characters)
                    // passes.
                    if (value.ToString().Length >= aliquotaIvaLimitMin && value.ToString().Length <= aliquotaIvaLimitMax)
                    {
                        save_Log.saveEndLog();
                        aliquotaIVA_ = utilityFatturaPa.convertNun(Convert.ToDouble(value.ToString()),false);
                    }
                    else
                    {
                        save_Log.saveEndLog();
                        throw new Exception("Errore nell'aliquota iva di riga \n\rContattare l'assistenza");
                    }
                }
                catch (Exception errorPrezzototaleRiga)
                {
                    save_Log.saveErrorLog(errorPrezzototaleRiga.ToString());
                    throw new Exception("Errore nell'aliquota iva di riga \n\rContattare l'assistenza");
                }
            }
        }
        public string Natura
        {
            get
            {
                return natura_;
            }
            set
            {
                save_Log.saveStartLog();

                try
                {
                    // The value is a rate-type id of up to 2 characters, mapped to a code by
                    // Codifiche. An empty string passes the length test but fails int.Parse. "123"
                    // is rejected.
                    if (value.ToString().Length >= naturaLimitMin && value.ToString().Length <= naturaLimitMax)
                    {
                        natura_ = Codifiche.getCodiceNaturaFromIdTipoAliquota(int.Parse(value.ToString()));

                        save_Log.saveEndLog();
                    }
                    else
                    {
                        // This logs the bad value before throwing. The catch below then replaces
                        // the exception, so callers always see the broader Natura message.
                        save_Log.saveErrorLog(String.Format("Errore nell'inserimento campo natura: {0}",value.ToString())); 
                        throw new Exception("Errore nell'inserimento campo natura \n\rContattare l'assistenza");
                    }
                }
                catch (Exception errorNatura)
                {
                    save_Log.saveErrorLog(errorNatura.ToString());
                    throw new Exception("Errore nella gestione della natura dell'aliquota iva \n\r Contattare l'assistenza");
                }
            }
        }


        private const int numeroLineaLimit = 4;
        private const int quantitaLimitMin = 4;
        private const int quantitaLimitMax = 21;
        private const int unitaMisuraLimitMin = 1;
        private const int unitaMisuraLimitMax = 10;
        private const int prezzoUnitarioLimitMin = 4;
        private const int prezzoUnitarioLimitMax = 21;
        private const int prezzoTotaleLimitMin = 4;
        private const int prezzoTotaleLimitMax = 21;
        private const int aliquotaIvaLimitMin = 4;
        private const int aliquotaIvaLimitMax = 6;
        private const int naturaLimitMax = 2;
        private const int naturaLimitMin = 0;

        /// <summary>
        /// XmlSerializer writes only public members, so these values reach the XML through the
        /// public properties.
        /// </summary>
        [XmlElement]
        private string numeroLinea_;
        [XmlElement]
        private string descrizione_;
        /// <summary>
        /// This public constant is the same limit used when trimming the description.
        /// </summary>
        public const int descrizioneLimit = 100;
        [XmlElement]
        private string quantita_;
        [XmlElement]
        private string UnitaMisura_;
        [XmlElement]
        private string prezzoUnitario_;
        [XmlElement]
        private string prezzoTotale_;
        [XmlElement]
        private string aliquotaIVA_;
        [XmlElement]
        private string natura_;


        /// <summary>
        /// These public fields are not set by the constructor and stay null unless a caller assigns
        /// them.
        /// </summary>
        public string TipoCessionePrestazione;
        public CodiceArticolo CodiceArticolo;
        public string DataInizioPeriodo;
        public string DataFinePeriodo;
        public ScontoMaggiorazione ScontoMaggiorazione;
        public string Ritenuta;
        public string RiferimentoAmministrazione;
        public AltriDatiGestionali AltriDatiGestionali;


        

        public DettaglioLinee()
        {

        }
        public DettaglioLinee(string numeroLineaTmp, string descrizioneTmp, string prezzoUnitarioTmp, string prezzoTotaleTmp, string ivaTmp, string qtaTmp, string umTmp,string tipoAliquotaTmp)
        {
            save_Log.saveStartLog();
            try
            {
                NumeroLinea = numeroLineaTmp;
                Descrizione = descrizioneTmp;
                // Because of the assignment order, a failing price leaves the rate, quantity and
                // unit unset.
                PrezzoUnitario = prezzoUnitarioTmp;
                PrezzoTotale = prezzoTotaleTmp;
                AliquotaIVA = ivaTmp;
                Quantita = qtaTmp;
                UnitaMisura = umTmp;
                // The raw rate text is compared with "0,00" exactly. "0" or "0.00" do not match,
                // so Natura stays null for them.
                if (ivaTmp == "0,00")
                {
                    Natura = tipoAliquotaTmp;
                }
                save_Log.saveEndLog();
            }
            catch (Exception errorConstructorDettaglioRiga)
            {
                save_Log.saveErrorLog(errorConstructorDettaglioRiga.ToString());
                throw new Exception(errorConstructorDettaglioRiga.Message);
            }
                
        }
    }
}

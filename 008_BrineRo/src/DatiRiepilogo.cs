using System;
using System.Xml.Serialization;
using Log;

namespace BrineRo
{
    public class DatiRiepilogo
    {
        public string AliquotaIVA
        {
            get
            {
                return AliquotaIVA_;
            }
            set
            {
                save_Log.saveStartLog(); 

                try
                {
                    // The raw text must be 4 to 6 characters long before parsing. "22,00" (5
                    // characters) passes, while "22" fails even though it is numeric.
                    if (value.ToString().Length >= aliquotaIvaLimitMin && value.ToString().Length <= aliquotaIvaLimitMax)
                    {
                        save_Log.saveEndLog();
                        AliquotaIVA_ = utilityFatturaPa.convertNun(Convert.ToDouble(value.ToString()),false);
                    }
                    else
                    {
                        save_Log.saveEndLog();
                        throw new Exception("Aliquota iva non corretta \n\rVerifivare l'aliquota iva usata in 'Anagrafiche->documenti->Aliquote Iva'");
                    }

                }
                catch (Exception errorAliquotaIva)
                {
                    save_Log.saveErrorLog(errorAliquotaIva.ToString());
                    throw new Exception("Aliquota iva non corretta \n\rVerifivare l'aliquota iva usata in 'Anagrafiche->documenti->Aliquote Iva'");
                }

            }
        }
        public string ImponibileImporto
        {
            get
            {
                return ImponibileImporto_;
            }
            set
            {
                save_Log.saveStartLog(); 

                try
                {
                    // The taxable amount needs 1 to 15 characters, so an empty string is rejected
                    // before parsing.
                    if (value.ToString().Length >= imponibileImportLimitMin && value.ToString().Length <= imponibileImportoLimitMax)
                    {
                        save_Log.saveEndLog();
                        ImponibileImporto_ = utilityFatturaPa.convertNun(Convert.ToDouble(value.ToString()),false);
                    }
                    else
                    {
                        save_Log.saveEndLog(); 
                        throw new Exception("Errore nei totali \n\rContattare l'assistenza");
                    }
                }
                catch (Exception errorCreationImportoImponibile)
                {
                    save_Log.saveErrorLog(errorCreationImportoImponibile.ToString());
                    throw new Exception("Errore nei totali \n\rContattare l'assistenza");
                }
            }
        }
        public string Imposta
        {
            get
            {
                return Imposta_;
            }
            set
            {
                save_Log.saveStartLog();

                try
                {
                    // The tax follows the same 1 to 15 character rule, and the rejected value is
                    // quoted in the message.
                    if (value.ToString().Length >= impostaLimitMin && value.ToString().Length <= impostaLimitMax)
                    {
                        save_Log.saveEndLog();
                        Imposta_ = utilityFatturaPa.convertNun(Convert.ToDouble(value.ToString()),false);
                    }
                    else
                    {
                        save_Log.saveEndLog();
                        throw new Exception(String.Format("Errore nei totali imposta \n\rContattare l'assistenza\n\r imposta: {0}", value.ToString()));
                    }
                }
                catch (Exception errorCreationImportoEsigibilita)
                {
                    save_Log.saveErrorLog(errorCreationImportoEsigibilita.ToString());
                    throw new Exception(String.Format("Errore nei totali imposta \n\rContattare l'assistenza\n\r Imposta: {0}", value.ToString()));
                }
            }
        }
        public string EsigibilitaIVA
        {
            get
            {
                return EsigibilitaIVA_;
            }
            set
            {
                save_Log.saveStartLog();

                try
                {
                    // No length check is made here; the stored value is whatever
                    // GetStringEsigibilita returns for the input.
                    EsigibilitaIVA_ = utilityFatturaPa.GetStringEsigibilita(value.ToString());

                    save_Log.saveEndLog();
                }
                catch (Exception errorInserimentoEsigibilitaIva)
                {
                    save_Log.saveErrorLog(errorInserimentoEsigibilitaIva.ToString());
                    throw new Exception(String.Format("Errore nerecupero del codice eigibilità iva: {0}", value.ToString()));
                }

            }
        }
        private const int aliquotaIvaLimitMin = 4;
        private const int aliquotaIvaLimitMax = 6;
        private const int imponibileImportLimitMin = 1;
        private const int imponibileImportoLimitMax = 15;
        private const int impostaLimitMin = 1;
        private const int impostaLimitMax = 15;
        private const int EsigibilitaIVALimit = 1;
        /// <summary>
        /// XmlSerializer writes only public members, so these values appear in the XML through the
        /// public properties.
        /// </summary>
        [XmlElement]
        private string AliquotaIVA_;
        [XmlElement]
        private string ImponibileImporto_;
        [XmlElement]
        private string Imposta_;
        [XmlElement]
        private string EsigibilitaIVA_;




        /// <summary>
        /// These public fields are not set by the constructor and stay null unless a caller assigns
        /// them.
        /// </summary>
        public string Natura;
        public string SpeseAccessorie;
        public string Arrotondamento;
        public string RiferimentoNormativo;
        
        // COSTRUTTORE
        public DatiRiepilogo() { 
            
        }
        public DatiRiepilogo(string aliquotaTmp, string imponibileTmp, string impostaTmp, string scissione)
        {
            save_Log.saveStartLog();
            try
            {
                // The order matters: if the rate fails, the amount, tax and chargeability are
                // never assigned.
                AliquotaIVA = aliquotaTmp;
                ImponibileImporto = imponibileTmp;
                Imposta = impostaTmp;
                EsigibilitaIVA = scissione;
                save_Log.saveEndLog();


            }
            catch (Exception errorDatiRiepilogo)
            {

                save_Log.saveErrorLog(errorDatiRiepilogo.ToString());
                throw new Exception(errorDatiRiepilogo.Message);

            }
        }

    }
}

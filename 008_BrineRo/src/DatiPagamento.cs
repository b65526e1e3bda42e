/*
 * Builds an invoice's payment section. One query row is read per payment entry, and each row's
 * payment type id is mapped to a payment-mode code through Codifiche. The amount is parsed and
 * formatted with convertNun, and one DettaglioPagamento is added per row. The condition starts as
 * "TP02" and switches to "TP01" once a second row is read. For mode "MP05" a further query
 * supplies the IBAN.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Log;
using System.Data.OleDb;

namespace BrineRo
{
    public class DatiPagamento
    {
        [XmlElement(ElementName = "CondizioniPagamento")]
        public string CondizioniPagamento;

        [XmlElement(ElementName = "DettaglioPagamento")]
        public List<DettaglioPagamento> dettaglioPagamento;

        public DatiPagamento()
        {

        }

        public DatiPagamento(string sqlConnection, int idfattura)
        {
            save_Log.saveStartLog();

            dettaglioPagamento = new List<DettaglioPagamento>();
            // With zero or one rows the condition stays "TP02"; zero rows also leave an empty
            // detail list.
            CondizioniPagamento = "TP02";

            try
            {
                using (OleDbConnection oleConnection = new OleDbConnection(sqlConnection))
                {
                    oleConnection.Open();
                    string qRecupero = utilityFatturaPa.sqlRecuperoModalitàPagamento(idfattura);
                    utilityFatturaPa.getQueryIban();
                    OleDbDataReader rdrDatiPagamento = new OleDbCommand(qRecupero, oleConnection).ExecuteReader();
                    int count = 1;
                    while (rdrDatiPagamento.Read())
                    {
                        // count is 1 on the first row, so the switch happens on the second. Three
                        // rows give "TP01" and three details.
                        if (count > 1 && CondizioniPagamento != "TP01")
                        {
                            CondizioniPagamento = "TP01";
                        }

                        // int.Parse throws on a null or non-numeric type id, and the catch below
                        // wraps that error.
                        string modalitaPagamento = Codifiche.getCodiceModalitaPagamentoPAFromIdgestionale((int.Parse(rdrDatiPagamento["idTipologiaPagamento"].ToString())));
                        var importoPagamento = utilityFatturaPa.convertNun(Convert.ToDouble(rdrDatiPagamento["ImportoPagamento"].ToString()),false);
                        string iban = String.Empty;

                        if (modalitaPagamento == "MP05")
                        {
                            OleDbDataReader rdrIban = new OleDbCommand(utilityFatturaPa.getQueryIban(idfattura), oleConnection).ExecuteReader();
                            rdrIban.Read();
                            // The IBAN comes from the first row of its query, with every space
                            // removed, so a grouped IBAN is stored as one unbroken string.
                            iban = rdrIban["iban"].ToString().Replace(" ",String.Empty);
                        }

                        dettaglioPagamento.Add(new DettaglioPagamento(importoPagamento, modalitaPagamento, iban));


                        
                            
                            
                        count++;
                    }



                }


                save_Log.saveEndLog();
            }
            catch (Exception errorDatiPagamento)
            {
                save_Log.saveErrorLog(errorDatiPagamento.ToString());
                // Any failure is reported with a payment-data prefix in front of the original
                // message.
                throw new Exception(String.Format("Errore nell'inserimento del dei dati pagamento: {0}", errorDatiPagamento.Message));
            }

        }








    }
}

/*
 * Holds one payment entry. The three-argument constructor stores the payment mode and amount as
 * given, and keeps the IBAN only for mode "MP05". For any other mode IBAN stays null, even if a
 * value is passed. All remaining fields stay null unless a caller sets them.
 */
using System;
using Log;

namespace BrineRo
{
    public class DettaglioPagamento
    {
        public string ModalitaPagamento;
        public string ImportoPagamento;
        public string IBAN;
        public string DataScadenzaPagamento;



        public string Beneficiario;

        public string DataRiferimentoTerminiPagamento;
        public string GiorniTerminiPagamento;

        public string CodUfficioPostale;
        public string CognomeQuietanzante;
        public string NomeQuietanzante;
        public string CFQuietanzante;
        public string TitoloQuietanzante;

        public string IstitutoFinanziario;
        public string ABI;
        public string CAB;
        public string BIC;

        public string ScontoPagamentoAnticipato;
        public string DataLimitePagamentoAnticipato;

        public string PenalitaPagamentiRitardati;
        public string DataDecorrenzaPenale;

        public string CodicePagamento;

        public DettaglioPagamento()
        {

        }
        public DettaglioPagamento(string importoPagamentoTmp, string modalitaPagamentoTmp, string ibanTmp)
        {
            save_Log.saveStartLog();

            try
            {
                ModalitaPagamento = modalitaPagamentoTmp;
                ImportoPagamento = importoPagamentoTmp;

                // A string comparison on the exact code: "mp05" or a padded value would not match.
                if (modalitaPagamentoTmp == "MP05")
                {
                    IBAN = ibanTmp;
                }

                save_Log.saveEndLog();

            }
            catch (Exception errorSingoloDettaglio)
            {

                save_Log.saveErrorLog(errorSingoloDettaglio.ToString());
                // Only the original message is carried into the new exception; the full text is
                // logged first.
                throw new Exception(errorSingoloDettaglio.Message);

            }
        }

    }
}

/*
 * Builds the invoice body for one invoice id by loading three parts from the database:
 * DatiGenerali, DatiBeniServizi and DatiPagamento, each running its own queries. DatiVeicoli and
 * Allegati are never filled here and stay null. Any failure is logged in full and rethrown as a
 * new Exception that keeps only the message.
 */
using System;
using System.Xml.Serialization;
using Log;
namespace BrineRo
{
	public class FatturaElettronicaBody
	{
		[XmlElement]
		public DatiGenerali DatiGenerali;

		[XmlElement]
		public DatiBeniServizi DatiBeniServizi;

		[XmlElement]
		public DatiPagamento DatiPagamento;

		public DatiVeicoli DatiVeicoli;

		public Allegati Allegati;

		public FatturaElettronicaBody()
		{
		}
		//Costruttore base ma non avrà tutti gli aspetti e le infirmazioni disponibili 
		
		public FatturaElettronicaBody(string sqlConnection, int idfattura)
		{
			Log.save_Log.saveStartLog();
            try
            {
                DatiGenerali = new DatiGenerali(sqlConnection,idfattura);
                DatiBeniServizi = new DatiBeniServizi(sqlConnection,idfattura);
                DatiPagamento = new DatiPagamento(sqlConnection,idfattura);
                Log.save_Log.saveEndLog();
			}
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }
            
		}
		
	}
}

/*
 * Builds the goods-and-services block of one invoice from two queries run on one OLE DB
 * connection: first the invoice rows, then the totals per VAT rate. Each reader column is passed
 * on as text to the DettaglioLinee and DatiRiepilogo constructors, so any parsing or formatting of
 * numbers happens there. Any failure is written to the log with its full trace and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Xml.Serialization;
using Log;

namespace BrineRo
{
    /// <summary>
    /// Goods and services: one DettaglioLinee per invoice line with a barcode, numbered from 1, and
    /// one DatiRiepilogo per VAT rate and rate type. Lines without a barcode are text-only rows; the
    /// summaries leave them out too, so they are not exported.
    /// </summary>
    public class DatiBeniServizi
    {
        [XmlElement]
        public List<DettaglioLinee> DettaglioLinee;

        [XmlElement]
        public List<DatiRiepilogo> DatiRiepilogo;

        public DatiBeniServizi()
        {
        }

        public DatiBeniServizi(string sqlConnection, int idfattura)
        {
            save_Log.saveStartLog();

            // The lists are created before any query runs, so an invoice whose queries return no
            // rows gives empty lists, not null.
            DettaglioLinee = new List<DettaglioLinee>();
            DatiRiepilogo = new List<DatiRiepilogo>();

            try
            {
                using (OleDbConnection oleConnection = new OleDbConnection(sqlConnection))
                {
                    oleConnection.Open();

                    OleDbDataReader rdrRighe = new OleDbCommand(utilityFatturaPa.sqlRecuperoRigheFattura(idfattura), oleConnection).ExecuteReader();
                    int numeroLinea = 1;
                    while (rdrRighe.Read())
                    {
                        // Only a database null skips the row; a barcode holding an empty string is
                        // still exported.
                        if (rdrRighe["Barcode"] == DBNull.Value)
                        {
                            continue;
                        }

                        DettaglioLinee.Add(new DettaglioLinee(numeroLinea.ToString(),
                                                              rdrRighe["Descrizione"].ToString(),
                                                              rdrRighe["PrezzoUnitario"].ToString(),
                                                              rdrRighe["PrezzoTotale"].ToString(),
                                                              rdrRighe["AliquotaIVA"].ToString(),
                                                              rdrRighe["quantita"].ToString(),
                                                              rdrRighe["unitaMisura"].ToString(),
                                                              rdrRighe["tipoAliquota"].ToString()));
                        // The counter is raised only after a line is added, so skipped rows never
                        // use up a number.
                        numeroLinea++;
                    }

                    OleDbDataReader rdrRiepilogo = new OleDbCommand(utilityFatturaPa.sqlTotaliRiepilogo(idfattura), oleConnection).ExecuteReader();
                    while (rdrRiepilogo.Read())
                    {
                        // There is one summary for each row of the totals query, in the order that
                        // query returns them.
                        DatiRiepilogo.Add(new DatiRiepilogo(rdrRiepilogo["aliquotaiva"].ToString(),
                                                            rdrRiepilogo["TotaleImponibile"].ToString(),
                                                            rdrRiepilogo["TotaleIva"].ToString(),
                                                            rdrRiepilogo["scissione"].ToString()));
                    }
                }

                save_Log.saveEndLog();
            }
            catch (Exception errorDatiBeniServizi)
            {
                save_Log.saveErrorLog(errorDatiBeniServizi.ToString());
                // The caller gets only the message in a plain Exception; the full trace is in the
                // error log written just before.
                throw new Exception(errorDatiBeniServizi.Message);
            }
        }
    }
}

/*
 * Reads a customer from tabClienti into the shop API's Customer model and reads or replaces its
 * "customer" key. No call here talks to the shop.
 */
using System;
using System.Linq;
using Prestashop.Net.Api.Model;

namespace TalroLor.Repository
{
    /// <summary>
    /// I clienti del gestionale (tabClienti) come clienti del negozio, attivi se abilitati al web
    /// (WebSyncEnabled); la chiave è "customer".
    /// </summary>
    public class RepositoryCustomer
    {
        private readonly AssociationKeyRepository assKey;
        private readonly string connString;

        public RepositoryCustomer(string connString, string host, string apiKey)
        {
            this.connString = connString;
            this.assKey = new AssociationKeyRepository(connString);
        }

        /// <summary>Il cliente con quell'ID; SynchException se non c'è.</summary>
        public Customer GetBy(string idCliente)
        {
            // idCliente is parsed as an integer, so non-numeric text throws FormatException before
            // the query runs. A NULL WebSyncEnabled gives an inactive customer, a NULL IdListino
            // gives a default group of 0, and a NULL birthday stays null.
            Customer cliente = Db.Leggi(connString,
                "select IdCLiente, RagioneSociale1, RagioneSociale2, Email, WebUsername, NoteCliente, DataNascita, WebSyncEnabled, PartitaIva, IdListino " +
                "from dbo.tabClienti where IdCLiente = @id",
                r => new Customer
                {
                    Id = Convert.ToInt32(r["IdCLiente"]),
                    FirstName = r["RagioneSociale1"] as string,
                    LastName = r["RagioneSociale2"] as string,
                    Email = r["Email"] as string,
                    WebUsername = r["WebUsername"] as string,
                    Note = r["NoteCliente"] as string,
                    Birthday = r["DataNascita"] is DBNull ? (DateTime?)null : Convert.ToDateTime(r["DataNascita"]),
                    IsActive = Db.Vero(r["WebSyncEnabled"]),
                    Siret = r["PartitaIva"] as string,
                    DefaultGroupId = Db.Intero(r["IdListino"]) ?? 0
                }, "@id", Convert.ToInt32(idCliente)).FirstOrDefault();
            if (cliente == null)
            {
                throw new SynchException("Il cliente con id " + idCliente + " non esiste nel gestionale.");
            }
            return cliente;
        }

        /// <summary>L'ID del cliente nel negozio, -1 se non vi è ancora.</summary>
        public int GetAssociationKey(int idCliente)
        {
            // -1 stands for no key, so callers test for it instead of null.
            return assKey.GetRemoteIdBy(idCliente, "customer") ?? -1;
        }

        public void SetAssociationKey(int idCliente, int idRemoto)
        {
            // Any previous key of the customer is deleted first, so at most one remains.
            assKey.SetAssociationKey(idCliente, idRemoto, "customer");
        }
    }
}

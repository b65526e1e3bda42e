/*
 * Maps customer destinations in the management database to store addresses, linking each local
 * destination id to its store id through association keys under the entity "addresses". Riempi
 * copies one destination row onto an address object. GetDestinazioni uses it to build new
 * addresses keyed by local id, while GetDestinazioneCliente fetches the store's copy first and
 * overwrites its fields with local data. The connection string, host and key come from the
 * constructor, or from Program by default.
 */
using System;
using System.Collections.Generic;
using Prestashop.Net.Api.Model;
using PrestaSharp.Entities;
using PrestaSharp.Factories;

namespace TalroLor.Repository
{
    /// <summary>
    /// Le destinazioni dei clienti (tabDestinazioni) come indirizzi del negozio; la chiave è "addresses".
    /// </summary>
    public class RepositoryDestinazioni
    {
        private const string Colonne = "select idDestinazione, idCliente, Destinazione, RagioneSociale, Indirizzo, CAP, Citta, Telefono, WebUserName from dbo.tabDestinazioni ";

        private readonly string connString;
        private readonly string host;
        private readonly string apiKey;
        private readonly AssociationKeyRepository assKey;

        public RepositoryDestinazioni() : this(Program.ConnectionString, Program.Host, Program.APIKey)
        {
        }

        public RepositoryDestinazioni(string connString, string host, string apiKey)
        {
            this.connString = connString;
            this.host = host;
            this.apiKey = apiKey;
            this.assKey = new AssociationKeyRepository(connString);
        }

        public List<Destinazione> GetDestinazioniCliente(int idCliente)
        {
            // ConvertAll returns the same objects after setting ChiaveRemota from the stored
            // association key.
            return Db.Leggi(connString, "select idDestinazione from dbo.tabDestinazioni where idCliente = @id order by idDestinazione",
                r => new Destinazione { ChiaveLocale = Convert.ToInt32(r["idDestinazione"]) }, "@id", idCliente)
                .ConvertAll(d => { d.ChiaveRemota = assKey.GetRemoteIdBy(d.ChiaveLocale, "addresses"); return d; });
        }

        /// <summary>
        /// Gli indirizzi del cliente con gli ID del gestionale (id della destinazione, id_customer del cliente
        /// locale); soloInviate lascia fuori quelli che il negozio non ha ancora.
        /// </summary>
        public List<address> GetDestinazioni(Customer customerLocale, int idClienteRemoto, bool soloInviate)
        {
            var lista = new List<address>();
            // customerLocale.Id must have a value, since its .Value selects the destinations.
            foreach (address a in Db.Leggi(connString, Colonne + "where idCliente = @id order by idDestinazione",
                r => Riempi(new address(), r, customerLocale), "@id", customerLocale.Id.Value))
            {
                // a.id still holds the local idDestinazione set by Riempi, so that is the key
                // looked up here.
                if (!soloInviate || assKey.GetRemoteIdBy((int)a.id.Value, "addresses").HasValue)
                {
                    a.id_customer = customerLocale.Id;
                    lista.Add(a);
                }
            }
            return lista;
        }

        /// <summary>L'indirizzo del negozio della destinazione, con i dati del gestionale.</summary>
        public address GetDestinazioneCliente(Destinazione dest, Customer customerLocale)
        {
            // dest.ChiaveRemota must have a value. The store's address is fetched first so that
            // fields Riempi does not set keep their store values.
            address remoto = new AddressFactory(host, apiKey, string.Empty).Get(dest.ChiaveRemota.Value);
            Db.Leggi(connString, Colonne + "where idDestinazione = @id",
                r => Riempi(remoto, r, customerLocale), "@id", dest.ChiaveLocale);
            // Riempi overwrote id with the local idDestinazione, so the store id is put back. If
            // no local row matches, this is the only change to the fetched address.
            remoto.id = dest.ChiaveRemota.Value;
            return remoto;
        }

        public int? GetAssociationKey(int idDestinazione)
        {
            return assKey.GetRemoteIdBy(idDestinazione, "addresses");
        }

        private static address Riempi(address a, System.Data.SqlClient.SqlDataReader r, Customer cliente)
        {
            a.id = Convert.ToInt32(r["idDestinazione"]);
            // A null Destinazione column becomes "Destinazione" before formatting.
            a.alias = Helper.StringHelper.ToCategoryName((r["Destinazione"] as string) ?? "Destinazione");
            a.company = r["RagioneSociale"] as string;
            a.firstname = cliente.FirstName;
            // A blank LastName falls back to FirstName: FirstName "Bar" with LastName " " gives
            // "Bar" for both.
            a.lastname = string.IsNullOrWhiteSpace(cliente.LastName) ? cliente.FirstName : cliente.LastName;
            a.address1 = r["Indirizzo"] as string;
            a.postcode = r["CAP"] as string;
            a.city = r["Citta"] as string;
            a.phone = r["Telefono"] as string;
            a.webUserName = r["WebUserName"] as string;
            return a;
        }
    }
}

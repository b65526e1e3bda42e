/*
 * Pushes a local customer's delivery destinations to the remote shop as addresses, recording each
 * pair of local destination id and remote address id under the "addresses" association entity.
 * SincronizzaDestinazioniCliente handles either one destination number or the whole list. For each
 * destination it checks whether the stored remote address still exists and, if not, creates it
 * through Aggiungi. Otherwise it updates the address through Aggiorna, or deletes it remotely when
 * the destination row is gone from the local table. Aggiungi and Aggiorna both build the address
 * from the destinations repository.
 */
using TalroLor.Helper;
using TalroLor.Repository;
using Prestashop.Net.Api.Dal;
using Prestashop.Net.Api.Model;
using PrestaSharp.Entities;
using PrestaSharp.Factories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalroLor.BusinessLogic {
    public class SincronizzatoreDestinazioni {
        RepositoryDestinazioni repositoryDest;
        AssociationKeyRepository assKey;
        AddressFactory addressFactory;

        public SincronizzatoreDestinazioni() {
            this.repositoryDest = new RepositoryDestinazioni();
            this.addressFactory = new AddressFactory(Program.Host, Program.APIKey, string.Empty);
            this.assKey = new AssociationKeyRepository(Program.ConnectionString);
        }

        /// <summary>
        /// A null numDestinazione selects the whole-list path, which is the only one that uses
        /// connString, for the local count query and for the deletion.
        /// </summary>
        public void SincronizzaDestinazioniCliente(Customer customerLocale, int idClienteRemoto, int? numDestinazione = null, string connString = null, bool monoDestinazione = false) {
            List<Destinazione> listDestinazioniCliente = repositoryDest.GetDestinazioniCliente(customerLocale.Id.Value);
            // With no local list, the given number is added straight away and the method returns
            // without calling Program.SyncOccured.
            if (listDestinazioniCliente == null) {
                Aggiungi(numDestinazione.Value, customerLocale, idClienteRemoto);
                return;
            } else {
                if (numDestinazione != null) {              
                    address address = null;
                    Destinazione destinazione = null;

                    try {
                        // First throws when no destination matches, and the catch leaves
                        // destinazione null, so the number is added.
                        destinazione = listDestinazioniCliente.Where(p => p.ChiaveLocale == numDestinazione).First();
                    } catch (Exception) { }

                    //aggiungi se non esiste o se non c'era la relativa chiave remota
                    if (destinazione == null) {
                        Aggiungi(numDestinazione.Value, customerLocale, idClienteRemoto);
                    }
                    else {
                        // The remote address is fetched only when a remote key is stored.
                        // Otherwise address stays null and the destination is added.
                        if (destinazione.ChiaveRemota != null) address = addressFactory.Get(destinazione.ChiaveRemota.Value);

                        if (address == null) {
                            if (destinazione.ChiaveRemota != null) {
                                // The stale key is removed and cleared on the object before
                                // adding, so Aggiungi can record the new remote id.
                                assKey.RemoveAssociationKey("addresses", destinazione.ChiaveRemota.Value);
                                destinazione.ChiaveRemota = null;
                            }
                            Aggiungi(destinazione.ChiaveLocale, customerLocale, idClienteRemoto);
                        }
                        else if (destinazione != null) {
                            Aggiorna(destinazione, customerLocale);
                        }
                        else {
                            throw new SynchException("Impossibile aggiornare la destinazione con id <" + numDestinazione + "> in remoto.");
                        }
                    }

                } else {
                    for (int i = 0; i < listDestinazioniCliente.Count; i++) {
                        address address = null;
                        Destinazione dest = listDestinazioniCliente[i];

                        if (dest.ChiaveRemota != null) address = addressFactory.Get(dest.ChiaveRemota.Value);
                        if (address == null) {
                            if (dest.ChiaveRemota != null) {
                                assKey.RemoveAssociationKey("addresses", dest.ChiaveRemota.Value);
                                dest.ChiaveRemota = null;
                            }
                            Aggiungi(dest.ChiaveLocale, customerLocale, idClienteRemoto);
                        }
                        else {
                            bool deleteRemote = false;
                            using (SqlConnection conn = new SqlConnection(connString)) {
                                conn.Open();
                                using (SqlCommand comand = conn.CreateCommand()) {
                                    comand.CommandType = CommandType.Text;
                                    // A count of zero means the destination row no longer exists
                                    // locally, so its remote address is deleted instead of
                                    // updated.
                                    comand.CommandText = "select count(*) from dbo.tabDestinazioni where idDestinazione = @idDestinazione";
                                    comand.Parameters.AddWithValue("@idDestinazione", dest.ChiaveLocale);

                                    using (SqlDataReader reader = comand.ExecuteReader()) {
                                        if (reader.Read()) if (Convert.ToInt16(reader[0]) == 0) deleteRemote = true;
                                    }
                                }
                            }

                            if (deleteRemote) {

                                // Any exception here, including one from .Value on a missing
                                // association key, is caught and ignored, and the loop moves on to
                                // the next destination.
                                try {
                                    TalroLor.Repository.AssociationKeyRepository associationKeyRepo = new AssociationKeyRepository(connString);
                                    int remoteAddressId = associationKeyRepo.GetRemoteIdBy(dest.ChiaveLocale, "addresses").Value;
                                    new AddressDal(Program.Host, Program.APIKey).Delete(remoteAddressId);
                                    // The association is removed only after the remote delete
                                    // returns.
                                    associationKeyRepo.removeAssociationKey(dest.ChiaveLocale, "addresses");
                                } catch (Exception) { }

                            } else {
                                Aggiorna(dest, customerLocale);
                            }
                        }
                    }
                }
            }
            Program.SyncOccured();
        }

        public void Aggiungi(int idDestinazioneLocale, Customer customerLocale, int idClienteRemoto) {
            // The repository returns the customer's destinations already shaped as addresses. A
            // match needs both the local customer id and the local destination id.
            List<address> lista = this.repositoryDest.GetDestinazioni(customerLocale, idClienteRemoto, false);
            address addr = null;
            for(int i = 0; i < lista.Count; i++) {
                if (lista[i].id_customer == customerLocale.Id && lista[i].id == idDestinazioneLocale) {
                    // Switching to the remote customer id and clearing id makes Add create a new
                    // remote record. For example, destination 3 of local customer 40 becomes a new
                    // address owned by remote customer 915.
                    lista[i].id_customer = idClienteRemoto;
                    lista[i].id = null;
                    addr = lista[i];
                    break;
                }
            }
            if (addr == null) {
                throw new SynchException("Impossibile aggiungere la destinazione con id <" + idDestinazioneLocale + "> in remoto.");
            }
            // date_add is set to the current local time in the serializer's date format.
            addr.date_add = Prestashop.Net.Api.Helper.SerializationHelper.DateToString(DateTime.Now);
            address result = addressFactory.Add(addr);
            // No key is stored when Add returns nothing or no id, so a later sync finds no remote
            // key and tries to add the destination again.
            if (result != null && result.id != null) this.assKey.SetAssociationKey(idDestinazioneLocale, Convert.ToInt32(result.id.Value), "addresses");
        }

        public void Aggiorna(Destinazione dest, Customer customerLocale) {
            // The address to send is rebuilt from the local repository, not fetched from the shop.
            this.addressFactory.Update(this.repositoryDest.GetDestinazioneCliente(dest, customerLocale));
        }
    }
}

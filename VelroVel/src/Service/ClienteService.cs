/*
 * Reads and writes tabClienti rows through the generic base service, keyed by IdCliente on the
 * entity and Id on the DTO. GetAll and Insert narrow the base behaviour to rows carrying the
 * Cliente flag. The two searches build a LINQ query step by step and add a Where only for each
 * filled field, so an empty or null request returns every row in scope. Filtra holds the filters
 * shared with other internal callers, and Contiene composes an expression tree for a
 * case-insensitive substring test on any string column. Results are sorted by RagioneSociale1 and
 * fetched before being mapped to DTOs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The customers of the back office: the rows of tabClienti flagged Cliente (the same table
    /// holds suppliers and contacts).
    /// </summary>
    public class ClienteService : BaseService<tabClienti, DTOCliente>
    {
        public ClienteService() : base(nameof(tabClienti.IdCliente), nameof(DTOCliente.Id))
        {
        }

        public override List<DTOCliente> GetAll()
        {
            // Only rows flagged as customers, sorted by the first company name line; suppliers and
            // contacts in the same table are left out.
            return GetByCondition(x => x.Cliente).OrderBy(x => x.RagioneSociale1).ToList();
        }

        /// <summary>A new row of this service is a customer.</summary>
        public override int? Insert(DTOCliente dato)
        {
            // Set before the base insert so the stored row carries the flag, and GetAll and the
            // searches of this service find it again.
            dato.Cliente = true;
            return base.Insert(dato);
        }

        /// <summary>The customers matching every filled field of the search (texts: a part, any case).</summary>
        public List<DTOCliente> GetClientiByDTOSearch(DTOSearchCliente ricerca)
        {
            // A null request becomes an empty one whose fields are all empty, so no filter is
            // added and every customer is returned.
            ricerca = ricerca ?? new DTOSearchCliente();
            using (var db = Contesto())
            {
                // The filters are composed as a query, so each Where becomes part of the SQL that
                // runs when ToList is reached.
                IQueryable<tabClienti> righe = Filtra(db.tabClienti.AsNoTracking().Where(x => x.Cliente), ricerca.RagioneSociale, ricerca.PartitaIva, ricerca.CodiceFiscale, ricerca.Paese);
                if (!string.IsNullOrEmpty(ricerca.Telefono))
                {
                    // Unlike the names in Filtra, this text is not lowered, so case sensitivity
                    // follows the database's own comparison.
                    righe = righe.Where(x => x.Telefono.Contains(ricerca.Telefono));
                }
                // The first ToList runs the query; ToDTO is then applied in memory to the fetched
                // rows.
                return righe.OrderBy(x => x.RagioneSociale1).ToList().Select(ToDTO).ToList();
            }
        }

        /// <summary>The rows matching the search fields that customers and suppliers share.</summary>
        internal static IQueryable<tabClienti> Filtra(IQueryable<tabClienti> righe, string ragioneSociale, string partitaIva, string codiceFiscale, string paese)
        {
            if (!string.IsNullOrEmpty(ragioneSociale))
            {
                // Lowered once here while the columns are lowered in SQL, so "ROSSI" matches
                // "Rossi srl" on either company name line.
                string testo = ragioneSociale.ToLower();
                righe = righe.Where(x => x.RagioneSociale1.ToLower().Contains(testo) || x.RagioneSociale2.ToLower().Contains(testo));
            }
            if (!string.IsNullOrEmpty(partitaIva))
            {
                // The VAT number must be equal as typed: no case folding and no partial match.
                righe = righe.Where(x => x.PartitaIva == partitaIva);
            }
            if (!string.IsNullOrEmpty(codiceFiscale))
            {
                // Both sides are uppercased, so a tax code typed in lower case still matches.
                string testo = codiceFiscale.ToUpper();
                righe = righe.Where(x => x.CodiceFiscale.ToUpper() == testo);
            }
            if (!string.IsNullOrEmpty(paese))
            {
                string testo = paese.ToLower();
                // Whole-value match ignoring case: "milano" matches "Milano" but not "Milano
                // Marittima".
                righe = righe.Where(x => x.Paese.ToLower() == testo);
            }
            return righe;
        }

        /// <summary>
        /// The rows of the customer search window: every filled field of the request must match;
        /// the Is* flags, when any is set, keep the rows that are one of the kinds asked.
        /// </summary>
        public List<DTOViewClienteRicercaCliente> getDTOViewClienteRicercaClienteByDTO(DTORicercaCliente ricerca)
        {
            // A null request is replaced by an empty one, so every row of the table is returned.
            ricerca = ricerca ?? new DTORicercaCliente();
            using (var db = Contesto())
            {
                IQueryable<tabClienti> righe = db.tabClienti.AsNoTracking();
                // CodiceCliente is compared with IdCliente, the table's key.
                if (ricerca.CodiceCliente.HasValue)
                {
                    righe = righe.Where(x => x.IdCliente == ricerca.CodiceCliente.Value);
                }
                // Each Contiene call adds a case-insensitive substring test only when its text is
                // filled, so together they require every filled field to match.
                righe = Contiene(righe, ricerca.RagioneSociale1, x => x.RagioneSociale1);
                righe = Contiene(righe, ricerca.RagioneSociale2, x => x.RagioneSociale2);
                righe = Contiene(righe, ricerca.Indirizzo, x => x.Indirizzo);
                righe = Contiene(righe, ricerca.PartitaIVA, x => x.PartitaIva);
                righe = Contiene(righe, ricerca.Telefono, x => x.Telefono);
                righe = Contiene(righe, ricerca.Mail, x => x.Email);
                if (!string.IsNullOrEmpty(ricerca.CAP))
                {
                    // The postal code must match exactly.
                    righe = righe.Where(x => x.CAP == ricerca.CAP);
                }
                if (!string.IsNullOrEmpty(ricerca.Provincia))
                {
                    string provincia = ricerca.Provincia.ToUpper();
                    righe = righe.Where(x => x.Provincia.ToUpper() == provincia);
                }
                if (!string.IsNullOrEmpty(ricerca.Nazione))
                {
                    string nazione = ricerca.Nazione.ToUpper();
                    // Nazione is compared with the Stato column, ignoring case.
                    righe = righe.Where(x => x.Stato.ToUpper() == nazione);
                }
                if (ricerca.IsCliente || ricerca.IsFornitore || ricerca.IsContatto)
                {
                    // The flags are copied into locals so the query captures plain booleans. With
                    // IsCliente set and IsFornitore clear, a row that is only a supplier is
                    // dropped, while a row that is both customer and supplier is kept.
                    bool cliente = ricerca.IsCliente, fornitore = ricerca.IsFornitore, contatto = ricerca.IsContatto;
                    righe = righe.Where(x => (cliente && x.Cliente) || (fornitore && x.Fornitore) || (contatto && x.Contatto));
                }
                // Tipo takes the first flag set, in the order Cliente, Fornitore, Contatto, so a
                // row that is both customer and supplier shows "Cliente"; a row with no flag gets
                // an empty string. Citta is filled from the Paese column.
                return righe.OrderBy(x => x.RagioneSociale1).ToList().Select(x => new DTOViewClienteRicercaCliente
                {
                    IdCliente = x.IdCliente,
                    Tipo = x.Cliente ? "Cliente" : x.Fornitore ? "Fornitore" : x.Contatto ? "Contatto" : "",
                    RagioneSociale1 = x.RagioneSociale1,
                    RagioneSociale2 = x.RagioneSociale2,
                    Indirizzo = x.Indirizzo,
                    Citta = x.Paese,
                    Provincia = x.Provincia,
                    Telefono = x.Telefono,
                    PartitaIva = x.PartitaIva,
                    CodiceFiscale = x.CodiceFiscale,
                    EMail = x.Email,
                }).ToList();
            }
        }

        /// <summary>
        /// Builds x =&gt; campo(x).ToLower().Contains(lowered text) from the selector's body, so
        /// the provider translates it like a hand-written lambda; an empty or null text returns the
        /// query unchanged.
        /// </summary>
        private static IQueryable<tabClienti> Contiene(IQueryable<tabClienti> righe, string testo, Expression<Func<tabClienti, string>> campo)
        {
            if (string.IsNullOrEmpty(testo))
            {
                return righe;
            }
            string minuscolo = testo.ToLower();
            // campo(x).ToLower().Contains(minuscolo)
            var chiamata = Expression.Call(
                Expression.Call(campo.Body, typeof(string).GetMethod(nameof(string.ToLower), Type.EmptyTypes)),
                typeof(string).GetMethod(nameof(string.Contains), new[] { typeof(string) }),
                Expression.Constant(minuscolo));
            // The selector's own parameter is reused, because the body refers to it; a fresh
            // parameter would leave the body's reference unbound.
            return righe.Where(Expression.Lambda<Func<tabClienti, bool>>(chiamata, campo.Parameters[0]));
        }
    }
}

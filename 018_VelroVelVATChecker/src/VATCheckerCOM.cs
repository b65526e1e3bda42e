/*
 * Exposes a company lookup by VAT number to COM clients through a late-bound dispatch interface. A
 * caller sets the service addresses and credentials as properties, then calls GetVat. GetVat asks
 * an authorization service whether the client VAT may use the lookup, fetches the searched
 * company's main information, decreases the client's credit, and copies the results into flat
 * string properties. Outcomes are reported as a bool, and a caught failure puts its text in
 * ErrorDescription. Init separately builds a SQL Server connection string, which two private
 * helpers use to read and upsert a dated value in the tabimpostazioni settings table.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace VelroVel.VATChecker {
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so clients reach these
    /// members only through IVATCheckerWrapper. The fixed Guid keeps the registered class identity
    /// the same across rebuilds.
    /// </summary>
    [Guid("F95BB2E1-A5FE-43B4-B540-D390413FB5A5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IVATCheckerWrapper))]
    [ComVisible(true)]
    public class VATCheckerWrapper : IVATCheckerWrapper {

        #region Metodi

        /// <summary>
        /// Builds the connection string from the four arguments and stores it for the SQL helpers.
        /// It opens no connection, so a wrong server or password surfaces only when a query runs.
        /// Any exception from the builder is reported as false, with its full text in
        /// ErrorDescription.
        /// </summary>
        public bool Init(string required_DBIstanza, string required_DBName, string required_DBUser, string required_DBPassword) {
            try {

                var connectionStringBuilder = new SqlConnectionStringBuilder();
                connectionStringBuilder.DataSource = required_DBIstanza;
                connectionStringBuilder.InitialCatalog = required_DBName;
                connectionStringBuilder.UserID = required_DBUser;
                connectionStringBuilder.Password = required_DBPassword;

                this._ConnectionString = connectionStringBuilder.ConnectionString;

            }
            catch (Exception e) {
                this.ErrorDescription = e.ToString();
                return false;
            }
            return true;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Set only by Init. Both SQL helpers open a fresh connection with it on each call, so Init
        /// must run before either of them.
        /// </summary>
        private string _ConnectionString { get; set; }
        /// <summary>
        /// Base address of the company lookup service. GetVAT passes it to new Uri, so it must be
        /// an absolute URI; a null value throws before any request is sent.
        /// </summary>
        public string Required_ServiceRootKey { get; set; }
        public string Required_ServiceUserKey { get; set; }
        public string Required_ServicePasswordKey { get; set; }
        /// <summary>
        /// Base address used for both the authorization call and the credit decrease call.
        /// </summary>
        public string Required_2BitAuthServiceRootKey { get; set; }
        /// <summary>
        /// Init takes its database values from its own parameters and does not read these four
        /// properties.
        /// </summary>
        public string Required_DBIstanza { get; set; }
        public string Required_DBName { get; set; }
        public string Required_DBUser { get; set; }
        public string Required_DBPassword { get; set; }
        /// <summary>
        /// Cleared at the start of each GetVat call, so any text here belongs to the most recent
        /// call.
        /// </summary>
        public string ErrorDescription { get; set; }
        public string WarningDescription { get; set; }
        /// <summary>
        /// Assigned from the decrease-credit reply only after that call succeeds. When GetVat fails
        /// earlier, it keeps its previous value.
        /// </summary>
        public int CreditoResiduo { get; set; }
        /// <summary>
        /// The company fields below are copied as received from the lookup response. None of them
        /// is cleared when GetVat starts or fails, so after a false return they still hold the
        /// previous company's data.
        /// </summary>
        public string FiscalCode { get; set; }
        public string Piva { get; set; }
        public string Cciaa { get; set; }
        public string Rea { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string ProvinceCode { get; set; }
        public string RegisteredOfficeCountryIsoCode { get; set; }
        public string RegisteredOfficeCountryDescriptionIt { get; set; }
        public string RegisteredOfficeCountryDescriptionEn { get; set; }
        public string LegalFormCode { get; set; }
        public string LegalFormDescriptionIt { get; set; }
        public string LegalFormDescriptionEn { get; set; }
        public string AtecoSectorCode { get; set; }
        public string AtecoSectorDescriptionIt { get; set; }
        public string AtecoSectorDescriptionEn { get; set; }
        public string CountryIsoCode { get; set; }
        public string CountryDescriptionIt { get; set; }
        public string CountryDescriptionEn { get; set; }
        /// <summary>
        /// Kept as the service's string and not parsed into a date.
        /// </summary>
        public string RegistrationDate { get; set; }
        public string StatusCode { get; set; }
        public string StatusDescriptionIt { get; set; }
        public string StatusDescriptionEn { get; set; }
        /// <summary>
        /// RequestId and RequestAt come from the top level of the lookup response, not from
        /// main_info.
        /// </summary>
        public string RequestId { get; set; }
        public string RequestAt { get; set; }
        #endregion

        /// <summary>
        /// Runs in a fixed order: authorize the client, look up the company, then decrease the
        /// client's credit. Because the decrease comes after the lookup, a lookup that throws
        /// consumes no credit. searchVat is the company to find, and clientVat identifies the
        /// caller to the authorization and credit service.
        /// </summary>
        public bool GetVat(string searchVat, string clientVat) {
            // Clearing both messages first means a true result never carries text left over from
            // an earlier call.
            this.ErrorDescription = null;
            this.WarningDescription = null;
            try {
                // A new service object per call, so replies and error state from earlier calls
                // cannot carry over into this one.
                var vATCheckerService = new VATCheckerService();

                vATCheckerService._Required_ServiceRootKey = this.Required_ServiceRootKey;
                vATCheckerService._Required_ServiceUserKey = this.Required_ServiceUserKey;
                vATCheckerService._Required_ServicePasswordKey = this.Required_ServicePasswordKey;
                vATCheckerService._Required_2BitAuthServiceRootKey = this.Required_2BitAuthServiceRootKey;
                // Transport failures and error statuses arrive here as exceptions and reach the
                // catch below. A reply that loads but says IsAuthorized is false is reported
                // through UnauthorizedMessage instead.
                var response = vATCheckerService.GetDTOVATCheckerAuthorization(clientVat);
                if (response) {
                    var dTOVATCheckerAuthorization = vATCheckerService._DTOVATCheckerAuthorization;
                    if (!dTOVATCheckerAuthorization.IsAuthorized) {
                        this.ErrorDescription = dTOVATCheckerAuthorization.UnauthorizedMessage;
                        return false;
                    }
                }
                else {
                    return false;
                }

                // GetVAT returns true unless the lookup throws. A thrown lookup failure is handled
                // by the catch below.
                response = vATCheckerService.GetVAT(searchVat);
                if (response) {

                    // The charge is made against clientVat, not searchVat. A failure here returns
                    // false after the lookup already succeeded, and the company fields are not
                    // filled.
                    response = vATCheckerService.GetDTOVATCheckerDescreaseCredit(clientVat);
                    if (!response) {
                        return false;
                    }
                    this.CreditoResiduo = vATCheckerService._CreditoResiduoVATCheker;

                    // A body that lacks result or main_info makes this dereference throw. The
                    // catch turns that into false, with the exception text in ErrorDescription.
                    var mainInfo = vATCheckerService._VatResponse.result.main_info;
                    this.Name = mainInfo.name;
                    this.FiscalCode = mainInfo.fiscal_code;
                    this.Piva = mainInfo.piva;
                    this.Cciaa = mainInfo.cciaa;
                    this.Rea = mainInfo.rea;
                    this.Address = mainInfo.address;
                    this.City = mainInfo.city;
                    this.PostalCode = mainInfo.postal_code;
                    this.ProvinceCode = mainInfo.province_code;
                    this.RegisteredOfficeCountryIsoCode = mainInfo.registered_office_country_iso_code;
                    this.RegisteredOfficeCountryDescriptionIt = mainInfo.registered_office_country_description_it;
                    this.RegisteredOfficeCountryDescriptionEn = mainInfo.registered_office_country_description_en;
                    this.LegalFormCode = mainInfo.legal_form_code;
                    this.LegalFormDescriptionIt = mainInfo.legal_form_description_it;
                    this.LegalFormDescriptionEn = mainInfo.legal_form_description_en;
                    this.AtecoSectorCode = mainInfo.ateco_sector_code;
                    this.AtecoSectorDescriptionIt = mainInfo.ateco_sector_description_it;
                    this.AtecoSectorDescriptionEn = mainInfo.ateco_sector_description_en;
                    this.CountryIsoCode = mainInfo.country_iso_code;
                    this.CountryDescriptionIt = mainInfo.country_description_it;
                    this.CountryDescriptionEn = mainInfo.country_description_en;
                    this.RegistrationDate = mainInfo.registration_date;
                    this.StatusCode = mainInfo.status_code;
                    this.StatusDescriptionIt = mainInfo.status_description_it;
                    this.StatusDescriptionEn = mainInfo.status_description_en;
                    this.RequestId = vATCheckerService._VatResponse.request_id;
                    this.RequestAt = vATCheckerService._VatResponse.request_at;

                    return true;
                }
                return false;
            }
            catch (Exception e) {
                // The service calls are blocked on with Wait, which wraps their exceptions in an
                // AggregateException. The inner exception's message is the text the service built,
                // e.g. "Request failed: ...". Exceptions raised directly have no inner exception
                // and are reported with their full ToString; examples are a null root key rejected
                // by new Uri, or a missing main_info.
                if (e.InnerException == null) {
                    this.ErrorDescription = e.ToString();
                }
                else {
                    this.ErrorDescription = e.InnerException.Message;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the date stored under tabImpostazioniKey, or null when no row matches. With
        /// several matching rows the last one read wins. The text is parsed with the current
        /// culture, and a value DateTime.Parse cannot read throws to the caller.
        /// </summary>
        private DateTime? GetLocalExpireDate( string tabImpostazioniKey) {
            DateTime? expireDate = null;
            using (var connectionLocal = new SqlConnection(this._ConnectionString)) {
                if (connectionLocal.State == ConnectionState.Closed) {
                    connectionLocal.Open();
                }

                using (var commandSelectLocal = connectionLocal.CreateCommand()) {
                    var selectLocal =
                        @"SELECT valore FROM tabimpostazioni WHERE descrizione = @descrizione";

                    // The key is bound as an NVarChar parameter rather than placed in the SQL
                    // text.
                    commandSelectLocal.Parameters.Add("@descrizione", SqlDbType.NVarChar);
                    commandSelectLocal.Parameters["@descrizione"].Value = tabImpostazioniKey;
                    commandSelectLocal.CommandType = CommandType.Text;
                    commandSelectLocal.CommandText = selectLocal;

                    using (SqlDataReader readerLocal = commandSelectLocal.ExecuteReader()) {

                        while (readerLocal.Read()) {
                            string expireDateValue = readerLocal["Valore"].ToString();
                            expireDate = DateTime.Parse(expireDateValue);
                        }
                    }
                }
            }

            return expireDate;
        }

        /// <summary>
        /// Upserts the value under tabImpostazioniKey. When any row already has the key, every such
        /// row gets the new value; otherwise exactly one row is inserted.
        /// </summary>
        private void AggiornaTabImpostazioni(string tabImpostazioniKey, DateTime? expireDate) {

            using (var connectionLocal = new SqlConnection(this._ConnectionString)) {
                if (connectionLocal.State == ConnectionState.Closed) {
                    connectionLocal.Open();
                }
                //Verifico se c'è già il record, se si faccio Update altrimenti Insert
                var commandCount = new SqlCommand("SELECT count(*) from tabimpostazioni WHERE descrizione = @descrizione", connectionLocal);
                commandCount.Parameters.AddWithValue("@descrizione", tabImpostazioniKey);
                var count = (int)commandCount.ExecuteScalar();
                if (count > 0) {
                    //Aggiorno
                    var commandLocal = new SqlCommand("UPDATE tabimpostazioni SET Valore = @valore WHERE descrizione = @descrizione", connectionLocal) {
                        Parameters = {
                                         {"@valore", SqlDbType.DateTime }
                                                    }
                    };
                    // The parameter is typed DateTime, so SQL Server converts it to the column's
                    // type. GetLocalExpireDate reads it back as text and parses it.
                    commandLocal.Parameters["@valore"].Value = expireDate;
                    commandLocal.Parameters.AddWithValue("@descrizione", tabImpostazioniKey);
                    commandLocal.ExecuteNonQuery();
                }
                else {
                    //Inserisco
                    //Calcolo id
                    var commandMaxId = new SqlCommand("SELECT max(idImpostazione) + 1 from tabimpostazioni", connectionLocal);
                    int maxId = (int)commandMaxId.ExecuteScalar();

                    var commandLocal = new SqlCommand("INSERT into tabimpostazioni (idImpostazione, descrizione, valore) VALUES (@idImpostazione, @descrizione, @valore)", connectionLocal);
                    commandLocal.Parameters.AddWithValue("@idImpostazione", maxId);
                    commandLocal.Parameters.AddWithValue("@descrizione", tabImpostazioniKey);
                    commandLocal.Parameters.Add("@valore", SqlDbType.DateTime);
                    commandLocal.Parameters["@valore"].Value = expireDate;
                    commandLocal.ExecuteNonQuery();
                }
            }
        }
    }
    #region COM Interface

    /// <summary>
    /// InterfaceIsIDispatch exposes these members through late binding, so scripting clients call
    /// them by name. The fixed Guid identifies the interface in the registry.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("45E6A512-0106-484F-B592-A2DAB0BB91CC")]
    public interface IVATCheckerWrapper {

        string Required_ServiceRootKey { get; set; }
        string Required_ServiceUserKey { get; set; }
        string Required_ServicePasswordKey { get; set; }
        string Required_2BitAuthServiceRootKey { get; set; }
        string Required_DBIstanza { get; set; }
        string Required_DBName { get; set; }
        string Required_DBUser { get; set; }
        string Required_DBPassword { get; set; }
        string ErrorDescription { get; set; }

        string WarningDescription { get; set; }
        int CreditoResiduo { get; set; }
        string FiscalCode { get; set; }
        string Piva { get; set; }
        string Cciaa { get; set; }
        string Rea { get; set; }
        string Name { get; set; }
        string Address { get; set; }
        string City { get; set; }
        string PostalCode { get; set; }
        string ProvinceCode { get; set; }
        string RegisteredOfficeCountryIsoCode { get; set; }
        string RegisteredOfficeCountryDescriptionIt { get; set; }
        string RegisteredOfficeCountryDescriptionEn { get; set; }
        string LegalFormCode { get; set; }
        string LegalFormDescriptionIt { get; set; }
        string LegalFormDescriptionEn { get; set; }
        string AtecoSectorCode { get; set; }
        string AtecoSectorDescriptionIt { get; set; }
        string AtecoSectorDescriptionEn { get; set; }
        string CountryIsoCode { get; set; }
        string CountryDescriptionIt { get; set; }
        string CountryDescriptionEn { get; set; }
        string RegistrationDate { get; set; }
        string StatusCode { get; set; }
        string StatusDescriptionIt { get; set; }
        string StatusDescriptionEn { get; set; }
        string RequestId { get; set; }
        string RequestAt { get; set; }

        /// <summary>
        /// Failures caught inside the method come back as false rather than as COM errors, so
        /// callers check the result and then read ErrorDescription.
        /// </summary>
        bool GetVat(string searchVat, string clientVat);
        bool Init(string required_DBIstanza, string required_DBName, string required_DBUser, string required_DBPassword);
    }


    #endregion

}

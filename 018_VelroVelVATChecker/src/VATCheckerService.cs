/*
 * Talks to two JSON HTTP services. One is an authorization service that checks whether a client
 * VAT may use the lookup and decreases its credit; the other is a company registry, queried with
 * Basic authentication for a company's main information. Each public method builds its own
 * HttpClient, runs an async helper, blocks on it with Wait, and leaves the result in a public
 * property for the caller to read. The helpers share _ErrorDescription, which each one clears on
 * entry and fills when the request is cancelled, faults or otherwise throws. The nested classes
 * mirror the JSON bodies that the responses are read into.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data.SqlClient;
using System.Data;

namespace VelroVel.VATChecker {
    public class VATCheckerService {
        #region public Properties

        public string _Required_ServiceRootKey { get; set; }
        public string _Required_ServiceUserKey { get; set; }
        public string _Required_ServicePasswordKey { get; set; }
        public string _Required_2BitAuthServiceRootKey { get; set; }
        /// <summary>
        /// Each call stores its result here; the caller reads the property after that call returns.
        /// These values are not cleared between calls.
        /// </summary>
        public VATResponse _VatResponse { get; set; }
        public DTOVATCheckerAuthorization _DTOVATCheckerAuthorization { get; set; }
        public int _CreditoResiduoVATCheker { get; set; }
        /// <summary>
        /// Holds the message from the most recent helper call. The public methods read it after
        /// Wait to decide their bool result.
        /// </summary>
        public string _ErrorDescription { get; set; }
        #endregion

        /// <summary>
        /// Looks up one company and stores the reply in _VatResponse. Returns true whenever the
        /// helper completes; any failure is rethrown by the helper and surfaces from Wait as an
        /// AggregateException.
        /// </summary>
        public bool GetVAT(string VAT) {
            var client = new HttpClient();

            client.BaseAddress = new Uri(_Required_ServiceRootKey);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Basic credentials are the user and password joined by a colon, ASCII-encoded and
            // Base64-encoded; e.g. user u and password p give the header value "Basic dTpw".
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(System.Text.ASCIIEncoding.ASCII.GetBytes(string.Format("{0}:{1}", this._Required_ServiceUserKey, this._Required_ServicePasswordKey))));

            GetMainInfoFromVAT(client, VAT).Wait();
           
            return true;
        }

        /// <summary>
        /// Fetches the authorization record for VAT into _DTOVATCheckerAuthorization. Returns false
        /// when the helper left a message in _ErrorDescription without throwing.
        /// </summary>
        public bool GetDTOVATCheckerAuthorization(string VAT) {
            var client = new HttpClient();

            client.BaseAddress = new Uri(_Required_2BitAuthServiceRootKey);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            VATCheckerAuthorization(client, VAT).Wait();

            if(_ErrorDescription != null) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks the service to decrease the credit for VAT and stores the remaining credit. Its
        /// helper swallows exceptions, so success is judged only by _ErrorDescription, which the
        /// continuation sets when the request is cancelled or faults.
        /// </summary>
        public bool GetDTOVATCheckerDescreaseCredit(string VAT) {
            var client = new HttpClient();

            client.BaseAddress = new Uri(_Required_2BitAuthServiceRootKey);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            VATCheckerDecreaseCredit(client, VAT).Wait();

            if (_ErrorDescription != null) {
                return false;
            }

            return true;
        }

        private async Task VATCheckerDecreaseCredit(HttpClient client, string VAT) {
            _ErrorDescription = null;
            try {
                // The using block disposes the client passed in, so each HttpClient serves exactly
                // one request.
                using (client) {
                    var urlApi = String.Format("api/VATCheckerDecreaseCredit?piva={0}", VAT);
                    HttpResponseMessage response = null;

                    // The authorization-side calls wait at most 10 seconds. The registry lookup
                    // sets no timeout and keeps HttpClient's default of 100 seconds.
                    client.Timeout = TimeSpan.FromSeconds(10);

                    // ContinueWith runs whatever the outcome, so awaiting it does not throw the
                    // request's own exception. A timeout shows up as cancellation. A cancel or
                    // fault is recorded in _ErrorDescription and leaves response null, so the next
                    // line throws and the catch takes over.
                    await client.GetAsync(urlApi)
                        .ContinueWith(
                        (getTask) => {
                            if (getTask.IsCanceled) {
                                _ErrorDescription = String.Format("Richiesta cancellata {0}", urlApi);
                                return;
                            }

                            if (getTask.IsFaulted) {
                                _ErrorDescription = "Request failed: " + getTask.Exception;
                                return;
                            }

                            response = getTask.Result;
                            return;
                        });

                    // Throws HttpRequestException on a non-2xx status, so a refused request also
                    // ends in the catch.
                    response.EnsureSuccessStatusCode();

                    if (response.IsSuccessStatusCode) {

                        // The body is read as a bare JSON number, e.g. a body of 42 stores 42 as
                        // the remaining credit.
                        int creditoResiduoVATCheker = await response.Content.ReadAsAsync<int>();

                        _CreditoResiduoVATCheker = creditoResiduoVATCheker;

                    }
                }
            }catch(Exception) {

            }
        }

        /// <summary>
        /// Requests api/v1/it/companies/{VAT}/main_info from the registry, with VAT inserted into
        /// the path as given.
        /// </summary>
        private async Task GetMainInfoFromVAT(HttpClient client, string VAT) {
            _ErrorDescription = null;
            try {
                using (client) {
                    var urlApi = String.Format("api/v1/it/companies/{0}/main_info", VAT);
                    HttpResponseMessage response = null;

                    await client.GetAsync(urlApi)
                        .ContinueWith(
                        (getTask) => {
                            if (getTask.IsCanceled) {
                                _ErrorDescription = String.Format("Richiesta cancellata {0}", urlApi);
                                return;
                            }

                            if (getTask.IsFaulted) {
                                _ErrorDescription = "Request failed: " + getTask.Exception;
                                return;
                            }

                            response = getTask.Result;
                            return;
                        });

                    response.EnsureSuccessStatusCode();

                    if (response.IsSuccessStatusCode) {

                        VATResponse vatResponse = await response.Content.ReadAsAsync<VATResponse>();

                        _VatResponse = vatResponse;

                    }
                }
            }
            catch (Exception e) {
                // Keeps the more specific message from the continuation when there is one. A
                // timeout is then reported as the cancellation text rather than as the exception
                // raised afterwards on the null response.
                if(_ErrorDescription == null) {
                    _ErrorDescription = e.ToString();
                }
                // Rethrows as a plain Exception whose message is that text. GetVat shows this
                // message after unwrapping it from Wait's AggregateException.
                throw new Exception(_ErrorDescription);
            }

        }

        private async Task VATCheckerAuthorization(HttpClient client, string VAT) {
            _ErrorDescription = null;
            try {
                using (client) {
                    var urlApi = String.Format("api/VATCheckerAuthorization?piva={0}", VAT);
                    HttpResponseMessage response = null;

                    client.Timeout = TimeSpan.FromSeconds(10);

                    await client.GetAsync(urlApi)
                        .ContinueWith(
                        (getTask) => {
                            if (getTask.IsCanceled) {
                                _ErrorDescription = String.Format("Richiesta cancellata {0}", urlApi);
                                return;
                            }

                            if (getTask.IsFaulted) {
                                _ErrorDescription = "Request failed: " + getTask.Exception;
                                return;
                            }

                            response = getTask.Result;
                            return;
                        });

                    response.EnsureSuccessStatusCode();

                    if (response.IsSuccessStatusCode) {

                        // JSON fields are matched to the properties of DTOVATCheckerAuthorization
                        // by name.
                        DTOVATCheckerAuthorization dtoVATCheckerAuthorization = await response.Content.ReadAsAsync<DTOVATCheckerAuthorization>();

                        _DTOVATCheckerAuthorization = dtoVATCheckerAuthorization;

                    }
                }
            }
            catch (Exception e) {
                if (_ErrorDescription == null) {
                    _ErrorDescription = e.ToString();
                }
                throw new Exception(_ErrorDescription);
            }

        }

        #region Embedded classes

        /// <summary>
        /// Property names are spelled exactly as the JSON keys, snake_case included, so ReadAsAsync
        /// maps them without attributes.
        /// </summary>
        public class VATResponse {

            public string request_id { get; set; }
            public string request_at { get; set; }
            public Result result { get; set; }

        }
        public class Result {

            public MainInfo main_info { get; set; }

        }
        /// <summary>
        /// GetVat reads only IsAuthorized and UnauthorizedMessage from this record.
        /// </summary>
        public class DTOVATCheckerAuthorization {
            /// <summary>
            /// Nullable, so a missing or null date in the JSON leaves it null instead of failing
            /// the read.
            /// </summary>
            public DateTime? DataScadenzaServizioVATChecker { get; set; }
            public int SogliaAvvisoVATCheker { get; set; }
            public int CreditoResiduoVATCheker { get; set; }
            public bool IsAuthorized { get; set; }
            public string UnauthorizedMessage { get; set; }
        }

        /// <summary>
        /// Every value is kept as a string, dates and codes included, and copied one to one into
        /// the wrapper's properties.
        /// </summary>
        public class MainInfo {
            public string fiscal_code { get; set; }
            public string piva { get; set; }
            public string cciaa { get; set; }
            public string rea { get; set; }
            public string name { get; set; }
            public string address { get; set; }
            public string city { get; set; }
            public string postal_code { get; set; }
            public string province_code { get; set; }
            public string registered_office_country_iso_code { get; set; }
            public string registered_office_country_description_it { get; set; }
            public string registered_office_country_description_en { get; set; }
            public string legal_form_code { get; set; }
            public string legal_form_description_it { get; set; }
            public string legal_form_description_en { get; set; }
            public string ateco_sector_code { get; set; }
            public string ateco_sector_description_it { get; set; }
            public string ateco_sector_description_en { get; set; }
            public string country_iso_code { get; set; }
            public string country_description_it { get; set; }
            public string country_description_en { get; set; }
            public string registration_date { get; set; }
            public string status_code { get; set; }
            public string status_description_it { get; set; }
            public string status_description_en { get; set; }
        }

        #endregion
    }
}

/*
 * Applies one queued change record (the AggiornamentoWeb passed to the constructor) to a
 * PrestaShop shop through its web service, reading source data from a local SQL Server database.
 * EseguiAggiornamento first branches on TipoOperazione (1 insert or update, 2 delete, 3 stock
 * only) and then on Tipodato, which selects products, categories, additional data, option groups,
 * option values, destinations or customers. For a product it pushes dependent data (additional
 * data, categories, option groups and values, manufacturer) before writing the product. It then
 * handles cover and extra images, combinations, stock and price lists, in that order. Links
 * between local and remote records are kept as association keys: a missing key means the record is
 * created, an existing one means it is fetched and updated. Most failures surface as
 * SynchException, while several image and group steps only log their errors so the rest of the
 * sync can go on; the private helpers count local rows and pick a unit of measure.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Prestashop.Net.Api.Dal;
using Prestashop.Net.Api.Helper;
using Prestashop.Net.Api.Model;
using PrestaSharp.Entities;
using PrestaSharp.Entities.AuxEntities;
using PrestaSharp.Entities.FilterEntities;
using PrestaSharp.Factories;
using CalvaViaOrder;
using TalroLor.BusinessLogic;
using TalroLor.Helper;
using TalroLor.Repository;
using product = PrestaSharp.Entities.product;

namespace TalroLor
{
    /// <summary>
    /// Holds the change record and connection settings for a single run of EseguiAggiornamento;
    /// every field is assigned in the constructor and none is reassigned afterwards.
    /// </summary>
    internal class InterpreteAggiornamento
    {
        /// <summary>
        /// The logger is registered under the class's simple name (typeof(...).Name), not its
        /// namespace-qualified name, so log configuration must target that short name.
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof (InterpreteAggiornamento).Name);

        #region costants

        /// <summary>
        /// The change record that drives the whole method: TipoOperazione and Tipodato choose the
        /// branch, Codice1 and Codice2 carry the local ids, and ChangedIMG and Id are also read.
        /// </summary>
        private AggiornamentoWeb AggWeb;
        /// <summary>
        /// Connection string for the local database, used by the repositories and directly by the
        /// ADO.NET queries in contaClienti, contaDestinazioni, GetUM and the barcode-prefix lookup.
        /// </summary>
        private string connString;
        /// <summary>
        /// Shop host passed to the repositories and DAL objects built in this class; several other
        /// objects are built from Program.Host instead.
        /// </summary>
        private string host;
        /// <summary>
        /// Web service key paired with host; like host, some calls use Program.APIKey in its place.
        /// </summary>
        private string apiKey;
        private int languageId;
        /// <summary>
        /// Root category id, passed on to RepositoryProduct and RepositoryCategory when they are
        /// constructed.
        /// </summary>
        private int homeCategoryId;
        /// <summary>
        /// Shared product client for the product path: Get before an update, Add on insert, and
        /// UpdateSafe for every later write of the same product.
        /// </summary>
        private ProductFactory productFactory;
        /// <summary>
        /// Shared customer client, used to read existing customers and to add new ones in the
        /// customer and destination branches.
        /// </summary>
        private CustomerFactory customerFactory;
        #endregion

        #region costructor
        /// <summary>
        /// Only stores its arguments and builds the two factories; it makes no remote call and does
        /// not validate the change record.
        /// </summary>
        public InterpreteAggiornamento(AggiornamentoWeb aggWebSended, string connString, string host, string apiKey, int languageId, int homeCategoryId)
        {
            AggWeb = aggWebSended;
            this.connString = connString;
            this.host = host;
            this.apiKey = apiKey;
            this.languageId = languageId;
            this.homeCategoryId = homeCategoryId;

            // Both factories take their host and key from Program, not from the host and apiKey
            // arguments, so the two sets of values must point to the same shop. The two trailing
            // flags come from Program's log settings.
            productFactory = new ProductFactory(Program.Host, Program.APIKey, string.Empty, Program.Log_SentXml, Program.Log_ResponseContent);
            customerFactory = new CustomerFactory(Program.Host, Program.APIKey, string.Empty);
        }
        #endregion

        /// <summary>
        /// Always returns true when it returns at all; any failure is reported by throwing, mostly
        /// as SynchException. Combinations of operation and data type that no branch handles, for
        /// example operation 3 with a non-product type or an operation code other than 1, 2 or 3,
        /// fall through to the final return without doing anything.
        /// </summary>
        public bool EseguiAggiornamento(bool? moduloPanifici)
        {
            var operazione = AggWeb.TipoOperazione;
            var tipoDato = AggWeb.Tipodato;
            // A null flag is normalised to false here so that moduloPanifici.Value can be read
            // later without a further check.
            if (!moduloPanifici.HasValue)
            {
                moduloPanifici = false;
            }

            // Operation 1 covers both insert and update: each data-type branch below decides which
            // one applies by looking up the association key.
            if (operazione == 1)
            {
                #region Inserimento/Modifica

                #region Articoli
                // Data type 1 is a product. Codice2 holds its local article id.
                if (tipoDato == 1)
                {
                    #region INSERIMENTO prodotto

                    // int.Parse throws FormatException on an empty or non-numeric Codice2, and
                    // that exception leaves the method without being wrapped in SynchException.
                    int idArticolo = int.Parse(AggWeb.Codice2);
                    logger.Debug("***START*** Processo l'articolo con id:\" " + AggWeb.Codice2 + " \" tabella: \"tabArticoli\", campo: \"idarticolo\"");

                    // Reused through the whole product branch, for the local product read, the
                    // localized texts and the association key.
                    RepositoryProduct repProduct = new RepositoryProduct(connString, host, apiKey, homeCategoryId);
                    #region Amazon - Controllo varianti corrette

                    TalroLor.BusinessLogic.SincronizzatoreCombinazioni.RisultatoVerificaValiditaVarianti risverifica;
                    // GestitoAVarianti is a static check that is called again before the option
                    // sync and before the combination sync, so a product without variants skips
                    // all three variant steps.
                    if (RepositoryProduct.GestitoAVarianti(idArticolo))
                    {
                        // Runs before anything is written remotely, so a product with invalid
                        // variants stops here and leaves the shop untouched.
                        risverifica = SincronizzatoreCombinazioni.VerificaValiditaVarianti(idArticolo);
                        // A null result or an empty list lets the sync continue. Otherwise the
                        // message is the anomaly text followed by the comma-joined variant
                        // descriptions, for example "anomaly A, B".
                        if (risverifica != null && risverifica.DescrizioneVariantiNonValide.Count > 0)
                        {
                            throw new SynchException(risverifica.DescrizioneAnomalia + " " + string.Join(", ", risverifica.DescrizioneVariantiNonValide));
                        }
                    }

                    #endregion

                    #region Sincronizza Anagrafica Dati Aggiuntivi dell'articolo - 12/02/2016
                    // This try/catch shape recurs throughout the method: a SynchException is
                    // rethrown as it is, so its message reaches the caller unchanged, and any
                    // other exception is wrapped with a step-specific message.
                    try
                    {
                        logger.Info("INIZIO sincronizzazione Dati Aggiuntivi");
                        SincronizzatoreDatiAggiuntivi syncDatiAggiuntiviAnagrafica = new SincronizzatoreDatiAggiuntivi(true, false);
                        syncDatiAggiuntiviAnagrafica.SincronizzaAnagraficaDatiAggiuntiviArticolo(idArticolo);
                        logger.Info("FINE sincronizzazione Dati Aggiuntivi");
                    }
                    catch (SynchException)
                    {
                        throw;
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante la sincronizzazione dei dati aggiuntivi", exc);
                    }
                    #endregion

                    #region Sincronizza Categorie del prodotto prima dell'ingresso del prodotto

                    // When this flag is off, no category is pushed here, and the category id and
                    // category links read later by GetBy are used as they are.
                    if (Program.SyncCategoriesForEveryProductSync)
                    {
                        try
                        {
                            logger.Info("INIZIO sincronizzazione Categorie");
                            RepositoryCategory repCategory = new RepositoryCategory(connString, host, apiKey, homeCategoryId);
                            // Ensures the categories of this article only. Any failure, including
                            // a SynchException, is wrapped again in the catch below.
                            repCategory.ensureCategoryByProductId(idArticolo, host, apiKey);
                            logger.Info("FINE sincronizzazione Categorie");
                        }
                        catch (Exception err)
                        {
                            throw new SynchException("Errore durante la sincronizzazione delle categorie", err);
                        }
                    }

                    #endregion

                    #region Sincronizza Gruppi varianti del Prodotto

                    // Option groups are ensured first and option values second, both inside this
                    // branch. Each step wraps its own failure in a separate message so the log
                    // shows which one failed.
                    if (RepositoryProduct.GestitoAVarianti(idArticolo))
                    {
                        bool isSyncronizationFromProduct = true;
                        bool syncTraceOption = false;
                        try
                        {
                            logger.Info("INIZIO sincronizzazione Gruppi varianti");
                            // The last two constructor arguments are set to true and false here.
                            // The group and value branches further down pass true for the second
                            // one.
                            RepositoryOption repositoryOption = new RepositoryOption(connString, host, apiKey, isSyncronizationFromProduct, syncTraceOption);
                            repositoryOption.ensureWebOption(idArticolo);
                            logger.Info("FINE sincronizzazione Gruppi varianti");
                        }
                        catch (Exception ex)
                        {
                            throw new SynchException("Errore durante la sincronizzazione dei tipi di varianti", ex);
                        }


                        #region Sincronizzazione valori varianti del Prodotto

                        try
                        {
                            logger.Info("INIZIO sincronizzazione Valori varianti");
                            // These reassign the same values the variables already hold; the value
                            // repository receives exactly the flags the group repository received.
                            isSyncronizationFromProduct = true;
                            syncTraceOption = false;
                            RepositoryOptionValue rov = new RepositoryOptionValue(connString, host, apiKey, isSyncronizationFromProduct, syncTraceOption);
                            rov.ensureWebOptionValue(idArticolo);
                            logger.Info("FINE sincronizzazione Valori varianti");
                        }
                        catch (Exception ex)
                        {
                            throw new SynchException("Errore durante la sincronizzazione delle varianti", ex);
                        }
                        #endregion
                    }

                    #endregion

                    #region Sincronizza Produttore del Prodotto

                    // This call has no try/catch, so an error from the manufacturer sync leaves
                    // the method with its own exception type rather than a SynchException.
                    SincronizzatoreProduttori syncProduttori = new SincronizzatoreProduttori();
                    syncProduttori.SincronizzaProduttoreProdotto(idArticolo);

                    #endregion

                    ProductDal prestaProductWS = new ProductDal(host, apiKey);

                    Prestashop.Net.Api.Model.Product productInfo = null;
                    try
                    {
                        logger.Info("INIZIO recupero dati Prodotto da database");
                        // GetBy receives the whole change record and the normalised bakery flag,
                        // and returns the local view of the product that is copied field by field
                        // into the remote entity below.
                        productInfo = repProduct.GetBy(AggWeb, moduloPanifici.Value);
                        logger.Info("FINE recupero dati Prodotto da database");
                    }
                    catch (SynchException)
                    {
                        throw;
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante il recupero dell'articolo dal database", exc);
                    }

                    // Barcode check, run only on a non-empty value. A 13-digit value such as
                    // 8001234567890 passes; a 14-character value fails the length check; a value
                    // containing a letter, such as 80012A, fails the Int64.TryParse check.
                    if (!String.IsNullOrEmpty(productInfo.Ean13))
                    {
                        if (productInfo.Ean13.Length > 13)
                        {
                            throw new SynchException("Il barcode del prodotto supera la lunghezza di 13 caratteri.");
                        }

                        long longTemp = 0;
                        if (!Int64.TryParse(productInfo.Ean13, out longTemp))
                        {
                            throw new SynchException("Il barcode del prodotto contiene dei caratteri non numerici.");
                        }
                    }


                    int? prestaShopId = null;
                    try
                    {
                        logger.Info("INIZIO recupero Association Key Prodotto");
                        // Codice2 is parsed again here; it yields the same number as idArticolo.
                        prestaShopId = repProduct.GetAssociationKey(Int32.Parse(AggWeb.Codice2));
                        logger.Info("FINE recupero Association Key Prodotto");
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante il recupero della chiave di Prestashop dal database", exc);
                    }

                    // A missing key or a key of 0 means the product does not exist remotely yet.
                    // For example, a null key makes insert true, while a key of 57 makes the code
                    // fetch and update remote product 57.
                    bool insert = ((!prestaShopId.HasValue) || prestaShopId.Value == 0);

                    product prestaInfo = null;
                    if (insert)
                    {
                        // A new, empty entity; date_add is sent only when the configuration flag
                        // asks for it.
                        prestaInfo = new product();
                        if (Program.Categorie_InviaDataInserimento)
                        {
                            prestaInfo.date_add = SerializationHelper.DateToString(DateTime.Now);
                        }
                    }
                    else
                    {
                        logger.Info("INIZIO recupero informazioni Prodotto da PrestaShop");
                        // Loading the current remote product means that any remote field not
                        // overwritten below keeps its existing value when the entity is sent back.
                        prestaInfo = productFactory.Get(prestaShopId.Value);
                        logger.Info("FINE recupero informazioni Prodotto da PrestaShop");
                        if (prestaInfo == null)
                        {
                            logger.Error("PrestaShop non ha restituito i dati del Prodotto");
                            throw new SynchException("Non è stato possibile recuperare i dati del prodotto da aggiornare da Prestashop");
                        }
                    }

                    // From here the local values overwrite the remote entity. Nullable dimensions,
                    // weight and price fall back to 0, and boolean flags become 1 or 0.
                    prestaInfo.id_category_default = productInfo.CategoryId;
                    prestaInfo.depth = productInfo.Depth ?? 0;
                    // Each localized list is cleared and then refilled from the local repository,
                    // so languages that are present remotely but not returned locally are dropped.
                    prestaInfo.description.Clear();
                    prestaInfo.description.AddRange(repProduct.GetProductLongDescriptionLocalizations(idArticolo));
                    // Because each value is upper-cased first, the match ignores case: a
                    // description containing "<iframe src=..." is rejected just as "<IFRAME" is.
                    // The check runs before any remote write.
                    if (prestaInfo.description.Any(d => d.Value.ToUpper().Contains("<IFRAME")))
                    {
                        throw new SynchException("La descrizione del prodotto non può contenere l'elemento IFRAME");
                    }
                    if (prestaInfo.description.Any(d => d.Value.ToUpper().Contains("<FORM")))
                    {
                        throw new SynchException("La descrizione del prodotto non può contenere l'elemento FORM");
                    }

                    prestaInfo.description_short.Clear();
                    prestaInfo.description_short.AddRange(repProduct.GetProductShortDescriptionLocalizations(idArticolo));
                    prestaInfo.height = productInfo.Height ?? 0;
                    prestaInfo.available_for_order = productInfo.IsAvailableForOrder ? 1 : 0;
                    prestaInfo.id_tax_rules_group = productInfo.TaxRulesGroupId;

                    prestaInfo.unity = productInfo.Unity;

                    // Weight is rounded to 8 decimal places, for example 1.123456789 becomes
                    // 1.12345679.
                    prestaInfo.weight = Math.Round(productInfo.Weight ?? 0, 8);
                    prestaInfo.width = productInfo.Width ?? 0;
                    prestaInfo.name.Clear();
                    prestaInfo.name.AddRange(repProduct.GetProductNameLocalizations(idArticolo));
                    prestaInfo.link_rewrite.Clear();
                    prestaInfo.link_rewrite.AddRange(repProduct.GetProductLinkRewriteLocalizations(idArticolo));
                    prestaInfo.meta_description.Clear();
                    prestaInfo.meta_description.AddRange(repProduct.GetProductMetaDescriptionLocalizations(idArticolo));
                    prestaInfo.meta_keywords.Clear();
                    prestaInfo.meta_keywords.AddRange(repProduct.GetProductMetaKeywordsLocalizations(idArticolo));
                    prestaInfo.meta_title.Clear();
                    prestaInfo.meta_title.AddRange(repProduct.GetProductMetaTitleLocalizations(idArticolo));
                    prestaInfo.price = productInfo.SalePrice ?? 0;
                    prestaInfo.on_sale = productInfo.IsOnSale ? 1 : 0;
                    // Both null and 0 become null, so the remote product never receives an image
                    // id of zero from this assignment.
                    prestaInfo.id_default_image = productInfo.DefaultImageId == null || productInfo.DefaultImageId == 0 ? null : productInfo.DefaultImageId;
                    prestaInfo.ean13 = productInfo.Ean13;
                    prestaInfo.active = productInfo.IsOnline ? 1 : 0;
                    prestaInfo.id_manufacturer = productInfo.ManufacturerId;
                    prestaInfo.minimal_quantity = productInfo.MinimalPurchasableQuantity;

                    // The category links are replaced as a whole with those from the local
                    // product, each one built from its remote category id.
                    prestaInfo.associations.categories.Clear();
                    foreach (Prestashop.Net.Api.Model.CategoriesAssociations.CategoryAssociation catAssoc in productInfo.Associations.Categories.Items)
                    {
                        prestaInfo.associations.categories.Add(new category(catAssoc.CategoryRemoteId));
                    }

                    // The local reference is passed through StringHelper.ToProductReference rather
                    // than copied as it is.
                    prestaInfo.reference = StringHelper.ToProductReference(productInfo.Reference);
                    // Price display is forced on for every synced product, whatever the remote
                    // value was.
                    prestaInfo.show_price = 1;
                    if (Program.Categorie_InviaDataAggiornamento)
                    {
                        prestaInfo.date_upd = SerializationHelper.DateToString(DateTime.Now);
                    }


                    #endregion

                    //Gestione campo fisico molto particolare di presta
                    #region Accorpamento UM a prodotto

                    Prestashop.Net.Api.Model.FeaturesAssociations.FeatureAssociation fileredAssociation = null;
                    // In bakery mode the product's sales unit of measure is attached as an extra
                    // feature. The feature id comes from the ID_UnitaMisura app setting; when that
                    // setting is absent, the filter value is null and idUnitaMisura stays -1.
                    if (moduloPanifici.Value)
                    {
                        int idUnitaMisura = -1;
                        var idUnitaMisuraString = ConfigurationManager.AppSettings["ID_UnitaMisura"];
                        if (idUnitaMisuraString != null)
                        {
                            // Convert.ToInt16 throws on a non-numeric setting or on a value above
                            // 32767.
                            idUnitaMisura = Convert.ToInt16(idUnitaMisuraString);
                        }
                        // GetUM picks either the first or the second unit of the article,
                        // depending on its sale unit type.
                        string UMDaUtilizzare = GetUM(productInfo);

                        ProductFeatureValueFactory productFeatureValueRemoteUtility = new ProductFeatureValueFactory(Program.Host, Program.APIKey, string.Empty);
                        Dictionary<string, string> filters = new Dictionary<string, string>();
                        filters.Add("id_feature", idUnitaMisuraString);
                        // Fetches every remote value of the unit feature. Each value is compared
                        // through its first localized entry only, case-insensitively, and the
                        // first match ends the search. For example, a unit "KG" matches a remote
                        // value "kg".
                        List<product_feature_value> featureValueCollection = productFeatureValueRemoteUtility.GetByFilter(filters, null, null);
                        if (featureValueCollection != null && featureValueCollection.Count > 0)
                        {
                            foreach (product_feature_value prodFeature in featureValueCollection)
                            {
                                if (UMDaUtilizzare != null && prodFeature.value[0].Value.ToLower() == UMDaUtilizzare.ToLower())
                                {
                                    fileredAssociation = new Prestashop.Net.Api.Model.FeaturesAssociations.FeatureAssociation();
                                    fileredAssociation.FeatureRemoteId = idUnitaMisura;
                                    fileredAssociation.FeatureValueRemoteId = (int)prodFeature.id.Value;
                                    break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Associazione Caratteristiche al prodotto

                    // The feature links are rebuilt from the local product's associations. The
                    // matched unit feature, if any, is appended after them.
                    prestaInfo.associations.product_features.Clear();
                    foreach (Prestashop.Net.Api.Model.FeaturesAssociations.FeatureAssociation feaAssoc in productInfo.Associations.Features.Items)
                    {
                        prestaInfo.associations.product_features.Add(
                                new PrestaSharp.Entities.AuxEntities.product_feature()
                                {
                                    id = feaAssoc.FeatureRemoteId,
                                    id_feature_value = feaAssoc.FeatureValueRemoteId
                                }
                        );
                    }
                    if (fileredAssociation != null)
                    {
                        prestaInfo.associations.product_features.Add(
                                new PrestaSharp.Entities.AuxEntities.product_feature()
                                {
                                    id = fileredAssociation.FeatureRemoteId,
                                    id_feature_value = fileredAssociation.FeatureValueRemoteId
                                }
                        );
                    }

                    #endregion

                    #region Insert o Update remoto - Prodotto/Combinazione e immagini_sempre_a_max

                    // Insert with up to three tries. Only an ApplicationException whose message
                    // starts with one of the two connection-closed texts (in Italian or English)
                    // is retried; any other ApplicationException is rethrown at once, and other
                    // exception types are not caught at all.
                    if (insert)
                    {
                        logger.Info("INIZIO creazione Prodotto in PrestaShop");
                        bool completed = false;
                        int numTry = 1;
                        ApplicationException underlyingConnectionClosedException = null;
                        // numTry is incremented in finally, so it moves on whether a try succeeds
                        // or fails. Trace for three connection drops: try 1 leaves numTry at 2,
                        // try 2 at 3, try 3 at 4; the loop then ends with completed still false.
                        while (!completed && numTry <= 3)
                        {
                            try
                            {
                                logger.Info("TENTATIVO " + numTry);
                                // The returned entity replaces prestaInfo because it carries the
                                // id the shop has just assigned.
                                prestaInfo = productFactory.Add(prestaInfo);
                                completed = true;
                            }
                            catch (ApplicationException aEx)
                            {
                                if (!aEx.Message.StartsWith("Connessione sottostante chiusa:") &&
                                    !aEx.Message.StartsWith("The underlying connection was closed:"))
                                {
                                    logger.Info("TENTATIVO " + numTry + " FALLITO");
                                    throw;
                                }
                                else
                                {
                                    underlyingConnectionClosedException = aEx;
                                }
                            }
                            finally
                            {
                                numTry++;
                            }
                        }

                        if (!completed)
                        {
                            // The last connection-closed exception is kept as the inner exception
                            // so the cause is not lost.
                            throw new SynchException("Non è stato possibile comunicare con il server di PrestaShop per aggiungere il prodotto al catalogo.", underlyingConnectionClosedException);
                        }

                        logger.Info("FINE creazione Prodotto in PrestaShop");

                        // The association key is saved right after the insert. A later failure in
                        // this method therefore leaves a key behind, and the next run of the same
                        // record takes the update path instead of inserting again.
                        if (prestaInfo != null && prestaInfo.id.HasValue && prestaInfo.id.Value > 0)
                        {
                            prestaShopId = Convert.ToInt32(prestaInfo.id.Value);
                            repProduct.SetAssociationKey(Int32.Parse(AggWeb.Codice2), Convert.ToInt32(prestaInfo.id.Value));
                        }
                        else
                        {
                            throw new SynchException("Si è verificato un errore durante l'inserimento del prodotto.");
                        }
                    }
                    else
                    {
                        logger.Info("INIZIO aggiornamento Prodotto in PrestaShop");
                        // A default image id of 0 is cleared before the update, as on the insert
                        // path.
                        if (prestaInfo.id_default_image.HasValue && prestaInfo.id_default_image.Value == 0)
                        {
                            prestaInfo.id_default_image = null;
                        }
                        productFactory.UpdateSafe(prestaInfo);
                        logger.Info("FINE aggiornamento Prodotto in PrestaShop");
                    }

                    #endregion

                    // Reported to Program after each remote write of the product; the same call
                    // follows the later product updates.
                    Program.SyncOccured();

                    #region Aggiorna l'immagine del prodotto (copertina e immagini aggiuntive)

                    var imgFactory = new ImageFactory(Program.Host, Program.APIKey, string.Empty);
                    // Collects local image paths that were missing on disk. They are reported only
                    // at the end, after combinations, stock and prices have been synced.
                    List<string> imgNotUploaded = new List<string>();
                    RepositoryImage repImage = new RepositoryImage(Program.ConnectionString);
                    var assK = new AssociationKeyRepository(Program.ConnectionString);

                    // The Rimuovi_immagini_e_resync setting switches from incremental image sync
                    // to removing and re-uploading everything. Convert.ToBoolean accepts "true" or
                    // "false" in any letter case and throws on any other text.
                    bool deleteAllProdImagesAndResync = false;
                    if (ConfigurationManager.AppSettings["Rimuovi_immagini_e_resync"] != null)
                    {
                        deleteAllProdImagesAndResync = Convert.ToBoolean(ConfigurationManager.AppSettings["Rimuovi_immagini_e_resync"]);
                    }

                    // In full-resync mode the remote cover image and its key are removed first.
                    // Each step has its own try/catch that only logs, so the key is removed even
                    // when the remote delete failed.
                    if (deleteAllProdImagesAndResync)
                    {
                        AssociationKeyRepository assKeyRepo = new AssociationKeyRepository(connString);
                        try
                        {
                            logger.Info("INIZIO recupero Association Key Immagine di Copertina");
                            long? imageToDeleteInt = assKeyRepo.GetRemoteIdBy(Int32.Parse(AggWeb.Codice2), "ImmagineCopertinaProdotto");
                            logger.Info("FINE recupero Association Key Immagine di Copertina");

                            if (imageToDeleteInt.HasValue && imageToDeleteInt.Value > 0)
                            {
                                logger.Info("INIZIO eliminazione Immagine di Copertina da PrestaShop");
                                // prestaShopId has a value at this point on both paths: either it
                                // was read as a non-zero key, or it was set after a successful
                                // insert.
                                imgFactory.DeleteProductImage(prestaShopId.Value, imageToDeleteInt.Value);
                                logger.Info("FINE eliminazione Immagine di Copertina da PrestaShop");
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error("Errore durante l'eliminazione dell'immagine di copertina da Prestashop\n" + ex.Message);
                        }

                        try
                        {
                            logger.Info("INIZIO eliminazione Association Key Immagine di Copertina");
                            assKeyRepo.removeAssociationKey(Int32.Parse(AggWeb.Codice2), "ImmagineCopertinaProdotto");
                            logger.Info("FINE eliminazione Association Key Immagine di Copertina");
                        }
                        catch (Exception ex)
                        {
                            logger.Error("Errore durante l'eliminazione della chiave di Prestashop dell'immagine di copertina\n" + ex.Message);
                        }
                    }

                    // The cover block runs when the record flags an image change, when the
                    // always-upload setting is on, or in full-resync mode. In full-resync mode the
                    // cover key has just been removed, so the cover is inserted as a new image.
                    if (AggWeb.ChangedIMG || Program.AlwaysUploadImagesIfProductHaveBeenModified || deleteAllProdImagesAndResync)
                    {
                        try
                        {
                            // The remote id of the current cover, read from the key of type
                            // ImmagineCopertinaProdotto; null when no cover has been linked yet.
                            long? coverImageRemoteId = assK.GetRemoteIdBy(Int32.Parse(AggWeb.Codice2), "ImmagineCopertinaProdotto");

                            string percorsoImgCop = repImage.getCoverImagePathFor(Int32.Parse(AggWeb.Codice2));
                            // An existing file leads to an upload. A blank path or a file that is
                            // not on disk leads to the branch below, which removes the remote
                            // cover.
                            if (!string.IsNullOrWhiteSpace(percorsoImgCop) && File.Exists(percorsoImgCop))
                            {
                                string converteredImageCopertina = percorsoImgCop;
                                // When conversion fails, the error is only logged and the original
                                // path is kept; the size check and upload below then work on the
                                // unconverted file.
                                if (!ImageHelper.IsInSupportedFormat(percorsoImgCop))
                                {
                                    try
                                    {
                                        logger.Info("INIZIO conversione Immagine di Copertina");
                                        converteredImageCopertina = ImageHelper.ConvertToJpg(percorsoImgCop);
                                        logger.Info("FINE conversione Immagine di Copertina");
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error("Errore durante la conversione dell'immagine di copertina.\n" + ex.Message);
                                    }
                                }

                                // A file that fails RespectSizeLimit is neither uploaded nor added
                                // to the missing-image list.
                                if (ImageHelper.RespectSizeLimit(converteredImageCopertina))
                                {
                                    //Copy the file to the temporary folder and add the correct extension.
                                    string tmpPath = System.IO.Path.GetTempFileName();
                                    // GetTempFileName creates an empty .tmp file. It is deleted,
                                    // and the source extension is appended before copying, so the
                                    // upload sees the real extension. For example, tmp1A2.tmp
                                    // becomes tmp1A2.tmp.jpg.
                                    if (File.Exists(tmpPath))
                                    {
                                        File.Delete(tmpPath);
                                    }
                                    tmpPath += System.IO.Path.GetExtension(converteredImageCopertina);
                                    File.Copy(converteredImageCopertina, tmpPath);

                                    List<PrestaSharp.Entities.FilterEntities.declination> currentImagessOnRemote = null;
                                    // The list of remote images is requested twice at most. When
                                    // both attempts fail, the errors are only logged and the sync
                                    // goes on.
                                    try
                                    {
                                        currentImagessOnRemote = imgFactory.GetProductImages(Convert.ToInt64(prestaShopId));
                                    }
                                    catch (Exception exc)
                                    {
                                        logger.Error("E' avvenuto un errore durante il recupero delle immagini del prodotto - RemoteId: " + prestaShopId);
                                        logger.Error(exc.GetType().ToString());
                                        logger.Error(exc);
                                        logger.Info("Riprovo");
                                        try
                                        {
                                            currentImagessOnRemote = imgFactory.GetProductImages(Convert.ToInt64(prestaShopId));
                                        }
                                        catch (Exception)
                                        {
                                            logger.Error("Anche il secondo tentativo di recupero delle immagini del prodotto non è andato a buon fine");
                                            logger.Error(exc.GetType().ToString());
                                            logger.Error(exc);
                                        }
                                    }


                                    // A cover key that points to an image no longer present
                                    // remotely is discarded, so the code falls through to
                                    // inserting a new cover.
                                    if (coverImageRemoteId.HasValue && !currentImagessOnRemote.Any(i => i.id == coverImageRemoteId.Value))
                                    {
                                        logger.Warn("L'immagine di copertina non esiste, elimino l'association key");
                                        assK.removeAssociationKey(Int32.Parse(AggWeb.Codice2), "ImmagineCopertinaProdotto");
                                        coverImageRemoteId = null;
                                    }

                                    // The update call returns the image id, which becomes the new
                                    // default image. The key is removed and written again with
                                    // that id so it follows any change.
                                    if (coverImageRemoteId.HasValue)
                                    {
                                        logger.Info("INIZIO aggiornamento Immagine di Copertina in PrestaShop");
                                        prestaInfo.id_default_image = imgFactory.UpdateProductImage(Convert.ToInt64(prestaShopId), coverImageRemoteId.Value, tmpPath);
                                        assK.removeAssociationKey(Int32.Parse(AggWeb.Codice2), "ImmagineCopertinaProdotto");
                                        assK.SetAssociationKey(Int32.Parse(AggWeb.Codice2), Convert.ToInt32(prestaInfo.id_default_image), "ImmagineCopertinaProdotto");
                                        Program.ImageUploaded();
                                        logger.Info("FINE aggiornamento Immagine di Copertina in PrestaShop");
                                    }
                                    else
                                    {
                                        logger.Info("INIZIO inserimento Immagine di Copertina in PrestaShop");
                                        // The new image id is kept in coverImageRemoteId and saved
                                        // as the cover key before the product is read again below.
                                        image imgInserted = imgFactory.AddProductImage(prestaShopId.Value, tmpPath);
                                        Program.ImageUploaded();
                                        logger.Info("FINE inserimento Immagine di Copertina in PrestaShop");
                                        coverImageRemoteId = imgInserted.id;

                                        logger.Info("INIZIO inserimento Association Key Immagine di Copertina");
                                        assK.SetAssociationKey(
                                            Int32.Parse(AggWeb.Codice2),
                                            Convert.ToInt32(imgInserted.id), "ImmagineCopertinaProdotto");
                                        logger.Info("FINE inserimento Association Key Immagine di Copertina");

                                        //Il prodotto richiede la presenza dell'imgamge di copertina e viene ignorata quella salvata per inserimento. OHIBO
                                        logger.Info("INIZIO impostazione Immagine di Copertina al Prodotto in PrestaShop");
                                        // The product is fetched again and replaces the entity
                                        // built earlier. From here on it carries the remote state
                                        // plus only the price and default image set below, and the
                                        // final UpdateSafe further down sends this object.
                                        prestaInfo = productFactory.Get(prestaShopId.Value);
                                        prestaInfo.id_default_image = coverImageRemoteId.Value;
                                        // Il fatto di cambiare l'immagine di copertina non fa aggiornare automaticamente il valore price del prodotto
                                        // dunque lo aggiorniamo perchè non sia vuoto. Stesso motivo reimpostiamo l'id_default_image che da solo non modifica la data
                                        // di aggiornamente dell'articolo altrimenti
                                        if ((productInfo.SalePrice != null))
                                        {
                                            prestaInfo.price = productInfo.SalePrice;
                                        }

                                        // Il campo price ha ancora necessita di essere corretto se ora è a valore vuoto
                                        if (prestaInfo.price == null)
                                        {
                                            prestaInfo.price = decimal.Zero;
                                        }
                                        // debug nel caso in cui a prestshop vengono passati id_cover_image==0
                                        if (prestaInfo.id_default_image != null && prestaInfo.id_default_image.Value == 0)
                                        {
                                            prestaInfo.id_default_image = null;
                                        }

                                        productFactory.UpdateSafe(prestaInfo);
                                        Program.SyncOccured();
                                        logger.Info("FINE impostazione Immagine di Copertina al Prodotto in PrestaShop");
                                    }

                                    if (File.Exists(tmpPath))
                                    {
                                        File.Delete(tmpPath);
                                    }
                                }
                            }
                            else if (String.IsNullOrWhiteSpace(percorsoImgCop) || (!String.IsNullOrWhiteSpace(percorsoImgCop) && !File.Exists(percorsoImgCop)))
                            {
                                // When the local cover is gone, the linked remote cover is deleted
                                // and its key removed, so the shop mirrors the missing file.
                                if (coverImageRemoteId.HasValue)
                                {
                                    imgFactory.DeleteProductImage(Convert.ToInt64(prestaShopId), coverImageRemoteId.Value);
                                    Program.ImageDeleted();
                                    assK.removeAssociationKey(Int32.Parse(AggWeb.Codice2), "ImmagineCopertinaProdotto");
                                }

                                // The path is recorded even when it is blank or null, and it then
                                // appears as such in the final message.
                                imgNotUploaded.Add(percorsoImgCop);
                            }
                        }
                        catch (SynchException exc)
                        {
                            logger.Error("Errore durante l'inserimento dell'immagine di copertina in Prestashop.\n" + exc.Message);
                        }
                        catch (Exception exc)
                        {
                            logger.Error("Errore durante l'inserimento dell'immagine di copertina in Prestashop.\n" + exc.Message);
                        }
                    }

                    // Incremental mode: deletes the removed images, optionally refreshes the
                    // already uploaded ones, then adds the new ones. The else branch handles
                    // full-resync mode.
                    if (!deleteAllProdImagesAndResync)
                    {
                        #region old code

                        try
                        {
                            // Each item pairs a remote image id with a local path. The remote
                            // image is deleted first, then the key is removed by article, type
                            // ImmagineArticolo and path.
                            foreach (var item in repImage.GetDeletedImagesInfo(Int32.Parse(AggWeb.Codice2)))
                            {
                                var RemoteId = item.Item1;
                                var ImagePath = item.Item2;
                                logger.Info("INIZIO eliminazione Immagine del Prodotto da PrestaShop");
                                imgFactory.DeleteProductImage(prestaShopId.Value, RemoteId);
                                Program.ImageDeleted();
                                logger.Info("FINE eliminazione Immagine del Prodotto da PrestaShop");

                                logger.Info("INIZIO eliminazione Association Key Immagine del Prodotto");
                                assK.removeAssociationKey(Int32.Parse(AggWeb.Codice2), "ImmagineArticolo", ImagePath);
                                logger.Info("FINE eliminazione Association Key Immagine del Prodotto");
                            }
                        }
                        catch (Exception exc)
                        {
                            logger.Error("Errore durante l'eliminazione delle immagini articolo da Prestashop.\n" + exc.Message);
                        }


                        // Re-uploads every already-linked extra image. Unlike the other loops,
                        // this one has no surrounding try, and a failed conversion is rethrown as
                        // SynchException, which ends the whole method.
                        if (Program.AlwaysUploadImagesIfProductHaveBeenModified)
                        {
                            // Ciclo per aggiorna le immagini aggiuntive del prodotto, se le hanno
                            foreach (var img in repImage.GetAlreadySyncedImagesInfo(Int32.Parse(AggWeb.Codice2)))
                            {
                                string imagePath = img.Percorso;
                                if (File.Exists(imagePath))
                                {
                                    //Test if is another format from jpg, gif, png. If not, convert to jpg
                                    if (!ImageHelper.IsInSupportedFormat(imagePath))
                                    {
                                        try
                                        {
                                            logger.Info("INIZIO conversione Immagine del Prodotto");
                                            imagePath = ImageHelper.ConvertToJpg(imagePath);
                                            logger.Info("FINE conversione Immagine del Prodotto");
                                        }
                                        catch (Exception exc)
                                        {
                                            throw new SynchException(
                                                "Errore durante la conversione di un immagine articolo", exc);
                                        }
                                    }

                                    //Test some caracteristics of file and try to resize whether is necessary
                                    if (ImageHelper.RespectSizeLimit(imagePath))
                                    {
                                        logger.Info("INIZIO aggiornamento Immagine del Prodotto in PrestaShop");

                                        var tmpPath = System.IO.Path.GetTempFileName();
                                        if (File.Exists(tmpPath))
                                        {
                                            File.Delete(tmpPath);
                                        }
                                        tmpPath += System.IO.Path.GetExtension(imagePath);
                                        File.Copy(imagePath, tmpPath);
                                        // The image is replaced under its existing remote id. The
                                        // return value is not used and no key is changed.
                                        imgFactory.UpdateProductImage(
                                            prestaShopId.Value, img.remoteId.Value, tmpPath);
                                        Program.ImageUploaded();
                                        if (File.Exists(tmpPath))
                                        {
                                            File.Delete(tmpPath);
                                        }
                                        logger.Info("FINE aggiornamento Immagine del Prodotto in PrestaShop");
                                    }
                                }
                                else
                                {
                                    imgNotUploaded.Add(imagePath);
                                }
                            }
                        }

                        //Ciclo per inserire le immagini aggiuntive che non sono ancora state caricate sul prodotto
                        try
                        {
                            // Uploads local images that have no key yet. In this branch the key
                            // stores the original path imgToConv, not the converted path, so it
                            // keeps matching the local record.
                            foreach (var imgToConv in repImage.GetImagesPathNotYetSynced(
                                Int32.Parse(AggWeb.Codice2)))
                            {
                                string imgpath = imgToConv;
                                if (File.Exists(imgpath))
                                {
                                    //Test if is another format from jpg, gif, png. If not, convert to jpg
                                    if (!ImageHelper.IsInSupportedFormat(imgToConv))
                                    {
                                        try
                                        {
                                            logger.Info("INIZIO conversione Immagine del Prodotto");
                                            imgpath = ImageHelper.ConvertToJpg(imgToConv);
                                            logger.Info("FINE conversione Immagine del Prodotto");
                                        }
                                        catch (Exception exc)
                                        {
                                            logger.Error("Errore durante la conversione di un immagine articolo\n" + exc.Message);
                                        }
                                    }

                                    //Test some caracteristics of file and try to resize whether is necessary
                                    if (ImageHelper.RespectSizeLimit(imgpath))
                                    {
                                        logger.Info("INIZIO inserimento Immagine del Prodotto in PrestaShop");

                                        var tmpPath = System.IO.Path.GetTempFileName();
                                        if (File.Exists(tmpPath))
                                        {
                                            File.Delete(tmpPath);
                                        }
                                        tmpPath += System.IO.Path.GetExtension(imgpath);
                                        File.Copy(imgpath, tmpPath);
                                        image added_image = imgFactory.AddProductImage(prestaShopId.Value, tmpPath);

                                        if (File.Exists(tmpPath))
                                        {
                                            File.Delete(tmpPath);
                                        }
                                        Program.ImageUploaded();
                                        logger.Info("FINE inserimento Immagine del Prodotto in PrestaShop");

                                        logger.Info("INIZIO inserimento Association Key Immagine del Prodotto");
                                        assK.SetAssociationKey(Int32.Parse(AggWeb.Codice2),
                                            Convert.ToInt32(added_image.id), "ImmagineArticolo", imgToConv);
                                        logger.Info("FINE inserimento Association Key Immagine del Prodotto");
                                    }
                                }
                                else
                                {
                                    imgNotUploaded.Add(imgpath);
                                }
                            }
                        }
                        catch (SynchException)
                        {
                        }
                        catch (Exception exc)
                        {
                            logger.Error("Errore durante l'inserimento delle immagini articolo da Prestashop\n" + exc.Message);
                        }

                        #endregion
                    }
                    else
                    {
                        #region NEW CODE - ELIMINA TUTTO E RIUPLOADDA COPERTINA E IMMAGINI ADD

                        try
                        {
                            // Deletes every remote image of the product except the one currently
                            // set as default on prestaInfo, then removes the matching keys by
                            // remote id. A failure on one image is logged and the loop moves on.
                            foreach (PrestaSharp.Entities.FilterEntities.declination imageDecleration in imgFactory.GetProductImages(prestaShopId.Value))
                            {
                                Int64 RemoteId = imageDecleration.id;
                                try
                                {
                                    if (imageDecleration.id != prestaInfo.id_default_image) //Non la elimino se e' la copertina
                                    {
                                        logger.Info("INIZIO eliminazione Immagine " + RemoteId + " del Prodotto da PrestaShop");
                                        imgFactory.DeleteProductImage(prestaShopId.Value, RemoteId);
                                        Program.ImageDeleted();
                                        logger.Info("FINE eliminazione Immagine " + RemoteId + " del Prodotto da PrestaShop");
                                        logger.Info("INIZIO eliminazione Association Key Immagine del Prodotto");
                                        assK.RemoveAssociationKey("ImmagineArticolo", (int)RemoteId);
                                        logger.Info("FINE eliminazione Association Key Immagine del Prodotto");
                                    }
                                }
                                catch (Exception exc)
                                {
                                    logger.Error("ERRORE in fase di eliminazione immagine remota " + RemoteId, exc);
                                }
                            }

                            // After the loop, all ImmagineArticolo keys of the article are
                            // cleared, before the insert loop below runs.
                            assK.removeAssociationKey(Int32.Parse(AggWeb.Codice2), "ImmagineArticolo");
                        }
                        catch (Exception exc)
                        {
                            logger.Error("Errore durante l'eliminazione delle immagini articolo da Prestashop", exc);
                        }

                        //Ciclo per inserire le immagini aggiuntive che non sono ancora state caricate sul prodotto
                        foreach (var imgToConv in repImage.GetImagesPathNotYetSynced(Int32.Parse(AggWeb.Codice2)))
                        {
                            string imgpath = imgToConv;
                            if (File.Exists(imgpath))
                            {
                                //Test if is another format from jpg, gif, png. If not, convert to jpg
                                if (!ImageHelper.IsInSupportedFormat(imgToConv))
                                {
                                    try
                                    {
                                        logger.Info("INIZIO conversione Immagine del Prodotto");
                                        imgpath = ImageHelper.ConvertToJpg(imgToConv);
                                        logger.Info("FINE conversione Immagine del Prodotto");
                                    }
                                    catch (Exception exc)
                                    {
                                        logger.Error("Errore durante la conversione di un immagine articolo", exc);
                                    }
                                }

                                //Test some caracteristics of file and try to resize whether is necessary
                                if (ImageHelper.RespectSizeLimit(imgpath))
                                {
                                    logger.Info("INIZIO aggiornamento Immagine del Prodotto in PrestaShop");

                                    var tmpPath = System.IO.Path.GetTempFileName();
                                    if (File.Exists(tmpPath))
                                    {
                                        File.Delete(tmpPath);
                                    }
                                    tmpPath += System.IO.Path.GetExtension(imgpath);
                                    File.Copy(imgpath, tmpPath);
                                    image added_image = imgFactory.AddProductImage(prestaShopId.Value, tmpPath);
                                    if (File.Exists(tmpPath))
                                    {
                                        File.Delete(tmpPath);
                                    }
                                    Program.ImageUploaded();
                                    logger.Info("INIZIO inserimento Association Key Immagine del Prodotto");
                                    assK.SetAssociationKey(Int32.Parse(AggWeb.Codice2), Convert.ToInt32(added_image.id), "ImmagineArticolo", imgpath);
                                    logger.Info("FINE inserimento Association Key Immagine del Prodotto");
                                    logger.Info("FINE aggiornamento Immagine del Prodotto in PrestaShop");
                                }
                            }
                            else
                            {
                                imgNotUploaded.Add(imgpath);
                            }
                        }

                        #endregion
                    }

                    
                    // The final write of the product after the image work: a null price becomes 0
                    // and a default image of 0 becomes null, the same normalisation used before
                    // the earlier updates.
                    if (prestaInfo.price == null)
                    {
                        prestaInfo.price = decimal.Zero;
                    }
                    if (prestaInfo.id_default_image != null && prestaInfo.id_default_image.Value == 0)
                    {
                        prestaInfo.id_default_image = null;
                    }
                    productFactory.UpdateSafe(prestaInfo);
                    Program.SyncOccured();

                    #endregion

                    #region Associazione Combinazioni al Prodotto

                    // Associazione Combinazioni
                    if (RepositoryProduct.GestitoAVarianti(idArticolo))
                    {
                        // Combinations are synced after the product and its images, and only for
                        // articles managed with variants.
                        SincronizzatoreCombinazioni syncroCombination = new SincronizzatoreCombinazioni();
                        logger.Info("INIZIO sincronizzazione Combinazioni");

                        string letturaReference = System.Configuration.ConfigurationManager.AppSettings["Prodotto_GestisciCampoReferencePerAmazon"];
                        // A missing setting counts as "false". The comparison is exact and
                        // case-sensitive, so "True" leaves prefissoBarcodeVariantiDefault null.
                        if (letturaReference == null)
                        {
                            letturaReference = "false";
                        }
                        List<string> prefissoBarcodeVariantiDefault = null;
                        if ("true".Equals(letturaReference))
                        {
                            prefissoBarcodeVariantiDefault = new List<string>();
                            // Reads two settings through the stored procedure
                            // [due_utils].[GetImpostazione]: PrefissoBarcode first, then
                            // PrefissoBarcodeTC. Each adds one entry when a row comes back; a
                            // database NULL becomes a null entry, because as string yields null.
                            using (SqlConnection connection = new SqlConnection(this.connString))
                            {
                                connection.Open();
                                using (SqlCommand command = connection.CreateCommand())
                                {
                                    command.CommandType = System.Data.CommandType.StoredProcedure;
                                    command.CommandText = "[due_utils].[GetImpostazione]";
                                    command.Parameters.AddWithValue("@Descrizione", "PrefissoBarcode");
                                    using (SqlDataReader sqlReader = command.ExecuteReader())
                                    {
                                        if (sqlReader.Read())
                                        {
                                            prefissoBarcodeVariantiDefault.Add(sqlReader["Valore"] as string);
                                        }
                                    }
                                }

                                using (SqlCommand command = connection.CreateCommand())
                                {
                                    command.CommandType = System.Data.CommandType.StoredProcedure;
                                    command.CommandText = "[due_utils].[GetImpostazione]";
                                    command.Parameters.AddWithValue("@Descrizione", "PrefissoBarcodeTC");
                                    using (SqlDataReader sqlReader = command.ExecuteReader())
                                    {
                                        if (sqlReader.Read())
                                        {
                                            prefissoBarcodeVariantiDefault.Add(sqlReader["Valore"] as string);
                                        }
                                    }
                                }
                            }
                        }

                        // Receives null when the setting is off, or a list of zero, one or two
                        // prefixes when it is on.
                        syncroCombination.SincronizzaCombinazioniProdotto(idArticolo, prefissoBarcodeVariantiDefault);
                        logger.Info("FINE sincronizzazione Combinazioni");
                    }
                    #endregion

                    #region Giacenza del Prodotto

                    logger.Info("INIZIO sincronizzazione Giacenze");
                    // Stock is synced for every product, with or without variants.
                    SincronizzatoreGiacenze syncStocksSynchronizer = new SincronizzatoreGiacenze();
                    syncStocksSynchronizer.SincronizzaGiacenzeProdotto(idArticolo);
                    logger.Info("FINE sincronizzazione Giacenze");
                    #endregion

                    #region Prezzo del Prodotto

                    logger.Info("INIZIO sincronizzazione Listini");
                    // Sale price lists are synced first, followed by the product's specific
                    // prices.
                    SincronizzatoreListini syncPriceListsSynchronizer = new SincronizzatoreListini();
                    syncPriceListsSynchronizer.SincronizzaListiniVenditaProdotto(idArticolo);
                    syncPriceListsSynchronizer.SincronizzaPrezziSpecificiProdotto(idArticolo);
                    logger.Info("FINE sincronizzazione Listini");
                    #endregion

                    // The missing-image report is raised only after everything else has been
                    // synced. Its paths are joined with ", ", so ["a.jpg", "b.jpg"] becomes
                    // "a.jpg, b.jpg".
                    if (imgNotUploaded.Count > 0)
                    {
                        var message = imgNotUploaded.Aggregate((percorso1, percorso2) => percorso1 + ", " + percorso2);
                        throw new SynchException(string.Format("Il prodotto è stato sincronizzato, ma non sono state trovate le seguenti immagini: {0}", message));
                    }
                    #endregion
                }
                #endregion

                #region Categorie
                else if (tipoDato == 7)
                {
                    #region INSERIMENTO categoria

                    // Data type 7 is a category. Codice1 holds the local category id, and the
                    // operation is traced.
                    bool traceOperation = true;

                    CategoryDal categoryWS = new CategoryDal(host, apiKey);
                    RepositoryCategory repCategory = new RepositoryCategory(connString, host, apiKey, homeCategoryId);

                    #region Sincronizza Categoria

                    try
                    {
                        logger.Info("INIZIO sincronizzazione Categoria");
                        // Ensures the category and its association key, passing true as the second
                        // argument.
                        repCategory.EnsureAssociationCategory(Int32.Parse(AggWeb.Codice1), true, traceOperation);
                        logger.Info("FINE sincronizzazione Categoria");
                    }
                    catch (SynchException)
                    {
                        throw;
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante la sincronizzazione della categoria", exc);
                    }

                    #endregion

                    #endregion
                }
                #endregion

                #region Dati aggiuntivi Anagrafica
                else if (tipoDato == 5)
                {
                    #region Sincronizza Anagrafica Dati Aggiuntivi
                    try
                    {
                        // Data type 5: Codice1 holds the local id, and both constructor flags are
                        // true here, unlike the product branch, which passes true and false.
                        SincronizzatoreDatiAggiuntivi syncDatiAggiuntiviAnagrafica = new SincronizzatoreDatiAggiuntivi(true, true);
                        logger.Info("INIZIO sincronizzazione Dati Aggiuntivi");
                        syncDatiAggiuntiviAnagrafica.SincronizzaAnagraficaDatiAggiuntivi(Int32.Parse(AggWeb.Codice1));
                        logger.Info("FINE sincronizzazione Dati Aggiuntivi");
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante la sincronizzazione dei dati aggiuntivi", exc);
                    }
                    #endregion
                }
                #endregion

                #region Gruppi varianti del prodotto
                else if (tipoDato == 10)
                {
                    //Sincronizza Gruppi varianti del Prodotto
                    int idVariante = Int32.Parse(AggWeb.Codice1);

                    // Data type 10 is an option group. Codice1 holds its id, and objects are built
                    // from Program's settings. There is no try/catch, so errors propagate with
                    // their own type.
                    bool isSyncronizationFromProduct = true;
                    bool syncTraceOption = true;
                    logger.Info("INIZIO sincronizzazione Gruppo Varianti");
                    RepositoryOption repositoryOption = new RepositoryOption(Program.ConnectionString, Program.Host, Program.APIKey, isSyncronizationFromProduct, syncTraceOption);
                    // The group is ensured first and then all its values, with tracing on for
                    // both.
                    repositoryOption.ensureWebOption(idVariante, null);
                    logger.Info("FINE sincronizzazione Gruppo Varianti");

                    //Sincronizza Valori varianti del gruppo
                    logger.Info("INIZIO sincronizzazione Valore Varianti del Gruppo");
                    RepositoryOptionValue repositoryOptionValue = new RepositoryOptionValue(Program.ConnectionString, Program.Host, Program.APIKey, isSyncronizationFromProduct, syncTraceOption);
                    repositoryOptionValue.ensureWebOptionValueForOptionGroup(idVariante);
                    logger.Info("FINE sincronizzazione Valore Varianti del Gruppo");
                }

                #endregion

                #region Valori varianti
                else if (tipoDato == 11)
                {
                    // Data type 11 is a single option value with id Codice1, ensured through the
                    // overload that takes a null second argument.
                    int idVariante = Int32.Parse(AggWeb.Codice1);
                    bool isSyncronizationFromProduct = true;
                    bool syncTraceOption = true;
                    //Sincronizzazione valori varianti del Prodotto                   
                    logger.Info("INIZIO sincronizzazione Valore Variante");
                    RepositoryOptionValue repositoryOptionValue = new RepositoryOptionValue(Program.ConnectionString, Program.Host, Program.APIKey, isSyncronizationFromProduct, syncTraceOption);
                    repositoryOptionValue.ensureWebOptionValue(idVariante, null);
                    logger.Info("FINE sincronizzazione Valore Variante");
                }
                #endregion

                #region Destinazioni
                else if (tipoDato == 13)
                {
                    // Data type 13 is a destination: Codice2 holds the local customer code,
                    // Codice1 the local destination id. The app setting switches to creating a
                    // separate remote customer for each destination.
                    bool creaUnClientePerDestinazione = false;
                    if (ConfigurationManager.AppSettings["Clienti_CreaUnClientePerDestinazione"] != null)
                    {
                        creaUnClientePerDestinazione = Convert.ToBoolean(ConfigurationManager.AppSettings["Clienti_CreaUnClientePerDestinazione"]);
                    }

                    CustomerDal prestaCustomerWS = new CustomerDal(host, apiKey);
                    RepositoryCustomer repCustomer = new RepositoryCustomer(Program.ConnectionString, Program.Host, Program.APIKey);
                    Prestashop.Net.Api.Model.Customer customerInfo = null;
                    try
                    {
                        logger.Info("INIZIO recupero dati CLIENTE da database");
                        customerInfo = repCustomer.GetBy(AggWeb.Codice2);
                        logger.Info("FINE recupero dati CLIENTE da database");
                    }
                    catch (SynchException)
                    {
                        throw;
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante il recupero del CLIENTE dal database", exc);
                    }

                    int? prestaShopIdAddr = null;
                    RepositoryDestinazioni repAddress = new RepositoryDestinazioni(Program.ConnectionString, Program.Host, Program.APIKey);
                    try
                    {
                        logger.Info("INIZIO recupero Association Key DESTINAZIONE");
                        // A missing key or a key of 0 means the destination is created; otherwise
                        // it is updated.
                        prestaShopIdAddr = repAddress.GetAssociationKey(Int32.Parse(AggWeb.Codice1));
                        logger.Info("FINE recupero Association Key DESTINAZIONE");
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante il recupero della chiave, relativa alla DESTINAZIONE, di Prestashop dal database", exc);
                    }

                    bool insert = ((!prestaShopIdAddr.HasValue) || prestaShopIdAddr.Value == 0);
                    // The code treats -1 as "customer not linked remotely". That is an error only
                    // when customers are not created per destination.
                    int prestashopCustomerId = repCustomer.GetAssociationKey(customerInfo.Id.Value);
                    if (prestashopCustomerId == -1 && creaUnClientePerDestinazione == false)
                    {
                        logger.Error("Non ho reperito il cliente per la destinazione che devo creare di ID " + AggWeb.Codice1);
                        throw new SynchException("Non ho reperito il cliente per la destinazione che devo creare di ID " + AggWeb.Codice1);
                    }

                    customer prestaInfo = null;
                    if (insert)
                    {
                        logger.Info("INIZIO creazione DESTINAZIONE in PrestaShop");
                        bool completed = false;
                        int numTry = 1;
                        ApplicationException underlyingConnectionClosedException = null;

                        // The existing remote customer is fetched only when it is linked;
                        // otherwise prestaInfo stays null. It is not loaded on the update path
                        // below.
                        prestaInfo = prestashopCustomerId == -1 ? null : customerFactory.Get(prestashopCustomerId);
                        while (!completed && numTry <= 3)
                        {
                            try
                            {
                                logger.Info("TENTATIVO " + numTry);
                                SincronizzatoreDestinazioni syncDesinazioni = new SincronizzatoreDestinazioni();

                                // Per-destination mode: a new remote customer is built from the
                                // local customer. Its email comes from the destination whose id
                                // equals Codice1, and its company from the same destination.
                                if (creaUnClientePerDestinazione)
                                {
                                    customer newCustomer = new PrestaSharp.Entities.customer();

                                    newCustomer.date_add = SerializationHelper.DateToString(DateTime.Now);
                                    // Searches the customer's destinations for the one whose id
                                    // equals Codice1. When none matches, targetAddress stays null
                                    // and the email check below rejects the customer.
                                    List<PrestaSharp.Entities.address> altreDestinazioni = repAddress.GetDestinazioni(customerInfo, 0, false);
                                    PrestaSharp.Entities.address targetAddress = null;
                                    if (altreDestinazioni != null && altreDestinazioni.Count > 0)
                                    {
                                        foreach (PrestaSharp.Entities.address adr in altreDestinazioni)
                                        {
                                            if (adr.id == Convert.ToInt32(AggWeb.Codice1))
                                            {
                                                targetAddress = adr;
                                                break;
                                            }
                                        }
                                    }
                                    if (customerInfo.Birthday != null)
                                    {
                                        // The birthday is sent as yyyy-MM-dd in the invariant
                                        // culture, for example 1980-03-07.
                                        newCustomer.birthday = ((DateTime)customerInfo.Birthday).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                                    }
                                    if (targetAddress != null)
                                    {
                                        newCustomer.email = targetAddress.webUserName;
                                    }
                                    if (customerInfo.FirstName != null)
                                    {
                                        newCustomer.firstname = customerInfo.FirstName;
                                    }
                                    // A null or blank last name falls back to the first name,
                                    // since a last name is always filled in.
                                    if (customerInfo.LastName != null && customerInfo.LastName.Trim() != "")
                                    {
                                        newCustomer.lastname = customerInfo.LastName;
                                    }
                                    else
                                    {
                                        newCustomer.lastname = customerInfo.FirstName;
                                    }
                                    newCustomer.active = Convert.ToInt32(customerInfo.IsActive);
                                    if (customerInfo.Note != null)
                                    {
                                        newCustomer.note = customerInfo.Note.Trim();
                                    }
                                    newCustomer.id_gender = customerInfo.GenderId;
                                    if (customerInfo.Siret != null)
                                    {
                                        newCustomer.siret = customerInfo.Siret;
                                    }
                                    // A random password is generated; both length arguments are 8,
                                    // and '_' is passed as the third argument.
                                    newCustomer.passwd = StringHelper.GetRandomString(8, 8, '_');

                                    //DEVO Controlare la email !
                                    if (newCustomer.email == null || newCustomer.email.Equals("") || newCustomer.email.Contains('@') == false)
                                    {
                                        throw new SynchException("CLIENTE " + customerInfo.FirstName + " " + customerInfo.LastName + " con ID: " + customerInfo.Id + ", non sincronizzabile - email non valida.");
                                    }

                                    if (targetAddress != null && targetAddress.company != null)
                                    {
                                        newCustomer.company = targetAddress.company;
                                    }

                                    // The new customer must exist before the destination can be
                                    // added under its id. The local customer's key is then pointed
                                    // at that new remote id.
                                    newCustomer = customerFactory.Add(newCustomer);
                                    prestashopCustomerId = Convert.ToInt32(newCustomer.id.Value);
                                    syncDesinazioni.Aggiungi(Convert.ToInt32(AggWeb.Codice1), customerInfo, prestashopCustomerId);
                                    repCustomer.SetAssociationKey((int)customerInfo.Id, prestashopCustomerId);
                                }
                                else
                                {
                                    // Se il cliente esiste gia'
                                    syncDesinazioni.SincronizzaDestinazioniCliente(customerInfo, prestashopCustomerId,
                                                            Convert.ToInt32(AggWeb.Codice1), null, false);
                                }

                                completed = true;
                            }
                            catch (ApplicationException aEx)
                            {
                                if (!aEx.Message.StartsWith("Connessione sottostante chiusa:") &&
                                    !aEx.Message.StartsWith("The underlying connection was closed:"))
                                {
                                    logger.Info("TENTATIVO " + numTry + " FALLITO");
                                    throw;
                                }
                                else
                                {
                                    underlyingConnectionClosedException = aEx;
                                }
                            }
                            finally
                            {
                                numTry++;
                            }
                        }

                        if (!completed)
                        {
                            throw new SynchException("Non è stato possibile comunicare con il server di PrestaShop per aggiungere il CLIENTE.", underlyingConnectionClosedException);
                        }

                        logger.Info("FINE creazione DESTINAZIONE in PrestaShop");
                    }
                    else
                    {
                        logger.Info("INIZIO aggiornamento DESTINAZIONE in PrestaShop");

                        // Se il cliente esiste gia'
                        SincronizzatoreDestinazioni syncDesinazioni = new SincronizzatoreDestinazioni();
                        syncDesinazioni.SincronizzaDestinazioniCliente(customerInfo, prestashopCustomerId,
                                                Convert.ToInt32(AggWeb.Codice1), null, false);

                        logger.Info("FINE aggiornamento DESTINAZIONE in PrestaShop");
                    }

                    // Links the customer to the remote group of its default sale price list. The
                    // remote group id is read from the key of type ListinoVendita; when it is
                    // missing, the price list is created remotely first.
                    if (customerInfo.DefaultGroupId > 0)
                    {
                        AssociationKeyRepository assKey = new AssociationKeyRepository(Program.ConnectionString);
                        int? idGroup = assKey.GetRemoteIdBy(customerInfo.DefaultGroupId, "ListinoVendita");
                        if (idGroup.HasValue)
                        {
                            try
                            {
                                CustomerFactory CustomerFactoryClass = new CustomerFactory(Program.Host, Program.APIKey, string.Empty);
                                // The group is added and the customer updated only when the group
                                // is not already among its groups. Errors are only logged.
                                if (prestaInfo.associations.groups == null || prestaInfo.associations.groups.Count == 0
                                    || !prestaInfo.associations.groups.Any(g => g.id == idGroup))
                                {
                                    group productGroup = new group();
                                    productGroup.id = idGroup.Value;
                                    prestaInfo.associations.groups.Add(productGroup);
                                    CustomerFactoryClass.Update(prestaInfo);
                                }

                            }
                            catch (Exception ex)
                            {
                                logger.Error("SincronizzatoreListini -> Aggiorna, errore:\n" + ex.Message);
                            }
                        }
                        else
                        {
                            SincronizzatoreListini syncronizerGroup = new SincronizzatoreListini();
                            List<RepositoryPrezziVendita.Listino> allGroups = RepositoryPrezziVendita.GetListiniVendita();
                            RepositoryPrezziVendita.Listino groupToSync = null;
                            try
                            {
                                // First throws when no price list has the local id. The exception
                                // is swallowed, so groupToSync stays null and no group is created.
                                groupToSync = allGroups.Where(l => l.localId == customerInfo.DefaultGroupId).First();
                            }
                            catch (Exception) { }
                            if (groupToSync != null)
                            {
                                // Add creates the price list remotely, and its result is used as
                                // the group id for the customer link below.
                                idGroup = (int?)syncronizerGroup.Add(groupToSync);
                                if (idGroup.HasValue)
                                {
                                    try
                                    {
                                        CustomerFactory CustomerFactoryClass = new CustomerFactory(Program.Host, Program.APIKey, String.Empty);
                                        if (prestaInfo.associations.groups == null || prestaInfo.associations.groups.Count == 0
                                            || !prestaInfo.associations.groups.Any(g => g.id == idGroup))
                                        {
                                            group productGroup = new group();
                                            productGroup.id = idGroup.Value;
                                            prestaInfo.associations.groups.Add(productGroup);
                                            CustomerFactoryClass.Update(prestaInfo);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error("SincronizzatoreListini -> Aggiorna, errore:\n" + ex.Message);
                                    }

                                }
                            }
                        }
                    }
                    Program.SyncOccured();
                }
                #endregion

                #region Clienti
                else if (tipoDato == 12)
                {
                    #region INSERIMENTO/MODIFICA dei clienti

                    // Data type 12 is a customer, identified by Codice1 both for the local read
                    // and for the association key.
                    bool creaUnClientePerDestinazione = false;
                    if (ConfigurationManager.AppSettings["Clienti_CreaUnClientePerDestinazione"] != null)
                    {
                        creaUnClientePerDestinazione = Convert.ToBoolean(ConfigurationManager.AppSettings["Clienti_CreaUnClientePerDestinazione"]);
                    }

                    CustomerDal prestaCustomerWS = new CustomerDal(host, apiKey);
                    RepositoryCustomer repCustomer = new RepositoryCustomer(Program.ConnectionString, Program.Host, Program.APIKey);
                    Prestashop.Net.Api.Model.Customer customerInfo = null;
                    try
                    {
                        logger.Info("INIZIO recupero dati CLIENTE da database");
                        customerInfo = repCustomer.GetBy(AggWeb.Codice1);
                        logger.Info("FINE recupero dati CLIENTE da database");
                    }
                    catch (SynchException)
                    {
                        throw;
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante il recupero del CLIENTE dal database", exc);
                    }

                    int? prestaShopId = null;
                    try
                    {
                        logger.Info("INIZIO recupero Association Key CLIENTE");
                        prestaShopId = repCustomer.GetAssociationKey(Int32.Parse(AggWeb.Codice1));
                        logger.Info("FINE recupero Association Key CLIENTE");
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante il recupero della chiave, relativa al CLIENTE, di Prestashop dal database", exc);
                    }

                    // For customers, a missing key or -1 means insert; products and destinations
                    // treat 0 that way instead.
                    bool insert = ((!prestaShopId.HasValue) || prestaShopId.Value == -1);

                    PrestaSharp.Entities.customer prestaInfo = null;
                    if (insert)
                    {
                        prestaInfo = new PrestaSharp.Entities.customer();

                        prestaInfo.date_add = SerializationHelper.DateToString(DateTime.Now);

                        if (customerInfo.Birthday != null)
                        {
                            prestaInfo.birthday = ((DateTime)customerInfo.Birthday).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        }
                        // The web user name is preferred as email, and the customer's own email is
                        // used when it is empty.
                        if (!string.IsNullOrEmpty(customerInfo.WebUsername))
                        {
                            prestaInfo.email = customerInfo.WebUsername;
                        }
                        else
                        {
                            prestaInfo.email = customerInfo.Email;
                        }
                        if (customerInfo.FirstName != null)
                        {
                            prestaInfo.firstname = customerInfo.FirstName;
                        }
                        if (customerInfo.LastName != null && customerInfo.LastName.Trim() != "")
                        {
                            prestaInfo.lastname = customerInfo.LastName;
                        }
                        else
                        {
                            prestaInfo.lastname = customerInfo.FirstName;
                        }
                        prestaInfo.active = Convert.ToInt32(customerInfo.IsActive);
                        if (customerInfo.Note != null)
                        {
                            prestaInfo.note = customerInfo.Note.Trim();
                        }
                        prestaInfo.id_gender = customerInfo.GenderId;
                        if (customerInfo.Siret != null)
                        {
                            prestaInfo.siret = customerInfo.Siret;
                        }
                        prestaInfo.passwd = StringHelper.GetRandomString(8, 8, '_');

                        //DEVO Controlare la email !
                        if (prestaInfo.email == null || prestaInfo.email.Equals("") || prestaInfo.email.Contains('@') == false)
                        {
                            throw new SynchException("CLIENTE " + customerInfo.FirstName + " " + customerInfo.LastName + " con ID: " + customerInfo.Id + ", non sincronizzabile - email non valida.");
                        }
                    }
                    else
                    {
                        logger.Info("INIZIO recupero informazioni CLIENTE da PrestaShop");
                        // Existing customers are loaded remotely, and that entity is sent back
                        // unchanged by Update below: local fields are not copied onto it.
                        prestaInfo = customerFactory.Get(prestaShopId.Value);
                        logger.Info("FINE recupero informazioni CLIENTE da PrestaShop");
                        if (prestaInfo == null)
                        {
                            logger.Error("PrestaShop non ha restituito i dati del CLIENTE");
                            throw new SynchException("Non è stato possibile recuperare i dati del CLIENTE da aggiornare da Prestashop");
                        }

                    }

                    if (insert)
                    {
                        logger.Info("INIZIO creazione CLIENTE in PrestaShop");
                        bool completed = false;
                        int numTry = 1;
                        ApplicationException underlyingConnectionClosedException = null;
                        // Same three-try rule as the product insert, retried only on
                        // connection-closed messages.
                        while (!completed && numTry <= 3)
                        {
                            try
                            {
                                logger.Info("TENTATIVO " + numTry);
                                prestaInfo = customerFactory.Add(prestaInfo);
                                completed = true;
                            }
                            catch (ApplicationException aEx)
                            {
                                if (!aEx.Message.StartsWith("Connessione sottostante chiusa:") &&
                                    !aEx.Message.StartsWith("The underlying connection was closed:"))
                                {
                                    logger.Info("TENTATIVO " + numTry + " FALLITO");
                                    throw;
                                }
                                else
                                {
                                    underlyingConnectionClosedException = aEx;
                                }
                            }
                            finally
                            {
                                numTry++;
                            }
                        }

                        if (!completed)
                        {
                            throw new SynchException("Non è stato possibile comunicare con il server di PrestaShop per aggiungere il CLIENTE.", underlyingConnectionClosedException);
                        }

                        logger.Info("FINE creazione CLIENTE in PrestaShop");

                        // The key is stored right after the insert, so a rerun takes the update
                        // path.
                        if (prestaInfo != null && prestaInfo.id.HasValue && prestaInfo.id.Value > 0)
                        {
                            prestaShopId = Convert.ToInt32(prestaInfo.id.Value);
                            repCustomer.SetAssociationKey((int)customerInfo.Id, Convert.ToInt32(prestaInfo.id.Value));
                        }
                        else
                        {
                            throw new SynchException("Si è verificato un errore durante l'inserimento del CLIENTE.");
                        }
                    }
                    else
                    {
                        logger.Info("INIZIO aggiornamento CLIENTE in PrestaShop");
                        customerFactory.Update(prestaInfo);
                        logger.Info("FINE aggiornamento CLIENTE in PrestaShop");
                    }

                    SincronizzatoreDestinazioni syncDesinazioni = new SincronizzatoreDestinazioni();
                    // Syncs all of the customer's destinations under its remote id: the
                    // destination argument is null here, unlike the single-destination branch, and
                    // connString is passed.
                    syncDesinazioni.SincronizzaDestinazioniCliente(customerInfo, (int)prestaInfo.id.Value, null, connString, false);

                    // Same group linking as in the destination branch, applied to the entity
                    // returned by Add or Get.
                    if (customerInfo.DefaultGroupId > 0)
                    {
                        AssociationKeyRepository assKey = new AssociationKeyRepository(Program.ConnectionString);
                        int? idGroup = assKey.GetRemoteIdBy(customerInfo.DefaultGroupId, "ListinoVendita");
                        if (idGroup.HasValue)
                        {
                            try
                            {
                                CustomerFactory CustomerFactoryClass = new CustomerFactory(Program.Host, Program.APIKey, string.Empty);
                                if (prestaInfo.associations.groups == null || prestaInfo.associations.groups.Count == 0
                                    || !prestaInfo.associations.groups.Any(g => g.id == idGroup))
                                {
                                    group productGroup = new group();
                                    productGroup.id = idGroup.Value;
                                    prestaInfo.associations.groups.Add(productGroup);
                                    CustomerFactoryClass.Update(prestaInfo);
                                }

                            }
                            catch (Exception ex)
                            {
                                logger.Error("SincronizzatoreListini -> Aggiorna, errore:\n" + ex.Message);
                            }
                        }
                        else
                        {
                            SincronizzatoreListini syncronizerGroup = new SincronizzatoreListini();
                            List<RepositoryPrezziVendita.Listino> allGroups = RepositoryPrezziVendita.GetListiniVendita();
                            RepositoryPrezziVendita.Listino groupToSync = null;
                            try
                            {
                                groupToSync = allGroups.Where(l => l.localId == customerInfo.DefaultGroupId).First();
                            }
                            catch (Exception) { }
                            if (groupToSync != null)
                            {
                                idGroup = (int?)syncronizerGroup.Add(groupToSync);
                                if (idGroup.HasValue)
                                {
                                    try
                                    {
                                        CustomerFactory CustomerFactoryClass = new CustomerFactory(Program.Host, Program.APIKey, String.Empty);
                                        if (prestaInfo.associations.groups == null || prestaInfo.associations.groups.Count == 0
                                            || !prestaInfo.associations.groups.Any(g => g.id == idGroup))
                                        {
                                            group productGroup = new group();
                                            productGroup.id = idGroup.Value;
                                            prestaInfo.associations.groups.Add(productGroup);
                                            CustomerFactoryClass.Update(prestaInfo);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error("SincronizzatoreListini -> Aggiorna, errore:\n" + ex.Message);
                                    }

                                }
                            }
                        }
                    }
                    Program.SyncOccured();
                    #endregion
                }
                #endregion

                else
                {
                    // Any other data type under operation 1 is logged as a warning and rejected.
                    logger.Warn("Tipo di dato non supportato: " + tipoDato);
                    throw new SynchException("Tipo di dato non supportato: " + tipoDato);
                }
            }
            else if (operazione == 2)
            {
                #region Cancellazione
                // Deleting a product: when the key is greater than 0, the remote product and then
                // its key of type articoli are removed; otherwise only a console message is
                // written. The key lookup itself is not wrapped.
                if (tipoDato == 1) //se articolo
                {
                    ProductDal prestaProductWS = new ProductDal(host, apiKey);
                    RepositoryProduct repProduct = new RepositoryProduct(connString, host, apiKey, homeCategoryId);
                    int prestaShopId = 0;
                    logger.Info("INIZIO recupero Association Key Prodotto");
                    prestaShopId = repProduct.GetAssociationKey(Int32.Parse(AggWeb.Codice2));
                    logger.Info("FINE recupero Association Key Prodotto");

                    ProductDal prestaShopProductFactory = new ProductDal(host, apiKey);
                    if (prestaShopId > 0)
                    {
                        try
                        {
                            logger.Info("INIZIO eliminazione Prodotto da PrestaShop");
                            prestaShopProductFactory.Delete(prestaShopId);
                            Program.SyncOccured();
                            logger.Info("FINE eliminazione Prodotto da PrestaShop");
                        }
                        catch (Exception exc)
                        {
                            throw new SynchException("Errore durante l'eliminazione del prodotto da Prestashop.", exc);
                        }

                        AssociationKeyRepository assKey = new AssociationKeyRepository(connString);
                        try
                        {
                            logger.Info("INIZIO eliminazione Association Key del Prodotto");
                            assKey.removeAssociationKey(Int32.Parse(AggWeb.Codice2), "articoli");
                            logger.Info("FINE eliminazione Association Key del Prodotto");
                        }
                        catch (Exception exc)
                        {
                            throw new SynchException("Errore durante l'eliminazione dell'association key", exc);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Richiesta di cancellazione prodotto: " + AggWeb.Codice2 + " non valida");
                    }

                    // Delete branches for products and categories return directly; the destination
                    // and customer branches reach the final return.
                    return true;
                }
                else if (tipoDato == 7)
                {
                    //se categoria
                    AssociationKeyRepository assKey = new AssociationKeyRepository(connString);
                    // Category model used only to hold the remote id read from the key of type
                    // categorie.
                    var prestaInfo = new Category();

                    try
                    {
                        logger.Info("INIZIO recupero Association Key della Categoria");
                        prestaInfo.Id = assKey.GetRemoteIdBy(Int32.Parse(AggWeb.Codice1), "categorie");
                        logger.Info("FINE recupero Association Key della Categoria");
                    }
                    catch (Exception exc)
                    {
                        throw new SynchException("Errore durante il recupero dell'association key", exc);
                    }

                    CategoryDal categoryWS = new CategoryDal(host, apiKey);
                    // Nothing happens without a key. Otherwise the remote category is deleted
                    // first and its key afterwards, each failure wrapped in its own message.
                    if (prestaInfo.Id.HasValue)
                    {
                        try
                        {
                            logger.Info("INIZIO eliminazione Categoria da PrestaShop");
                            categoryWS.Delete(Convert.ToInt32(prestaInfo.Id));
                            Program.SyncOccured();
                            logger.Info("FINE eliminazione Categoria da PrestaShop");
                        }
                        catch (Exception exc)
                        {
                            throw new SynchException("Errore durante l'eliminazione della categoria da Prestashop", exc);
                        }

                        try
                        {
                            logger.Info("INIZIO eliminazione Association Key della Categoria");
                            assKey.removeAssociationKey(Int32.Parse(AggWeb.Codice1), "categorie");
                            logger.Info("FINE eliminazione Association Key della Categoria");
                        }
                        catch (Exception exc)
                        {
                            throw new SynchException("Errore durante l'eliminazione dell' association key", exc);
                        }
                    }

                    return true;
                }
                else if (tipoDato == 13)
                {
                    bool creaUnClientePerDestinazione = false;
                    if (ConfigurationManager.AppSettings["Clienti_CreaUnClientePerDestinazione"] != null)
                    {
                        creaUnClientePerDestinazione = Convert.ToBoolean(ConfigurationManager.AppSettings["Clienti_CreaUnClientePerDestinazione"]);
                    }

                    RepositoryCustomer repCustomer = new RepositoryCustomer(Program.ConnectionString, Program.Host, Program.APIKey);
                    var customerInfo = repCustomer.GetBy(AggWeb.Codice2);

                    RepositoryDestinazioni repAddress = new RepositoryDestinazioni(Program.ConnectionString, Program.Host, Program.APIKey);

                    // Default mode: only the remote address and its key of type addresses are
                    // removed. A missing key just logs a warning.
                    if (!creaUnClientePerDestinazione)
                    {
                        // <<-- id  destinazione
                        AssociationKeyRepository assKeyDest = new AssociationKeyRepository(connString);
                        int? prestaShopIdDest = assKeyDest.GetRemoteIdBy(Convert.ToInt32(AggWeb.Codice1), "addresses");
                        try
                        {
                            if (prestaShopIdDest.HasValue)
                            {
                                logger.Info("INIZIO eliminazione della DESTINAZIONE");
                                AddressDal addressWS = new AddressDal(Program.Host, Program.APIKey);
                                addressWS.Delete(prestaShopIdDest.Value);
                                assKeyDest.removeAssociationKey(Convert.ToInt32(AggWeb.Codice1), "addresses");
                                logger.Info("FINE eliminazione della DESTINAZIONE");
                            }
                            else
                            {
                                logger.Warn("E' stata richiesta l'eliminazione della ");
                            }
                        }
                        catch (Exception exc)
                        {
                            throw new SynchException("Errore durante l'eliminazione della DESTINAZIONE", exc);
                        }
                    }
                    else
                    {
                        // contaDestinazioni returns 0 when the local destination row no
                        // longer exists. Only then are the remote address and its owning customer
                        // deleted. If the row still exists, the customer is only set inactive.
                        if (contaDestinazioni(AggWeb.Codice1) == 0)
                        {
                            AssociationKeyRepository assKeyDest = new AssociationKeyRepository(connString);
                            // Per-destination mode: GetRemoteIdBy(...).Value assumes the
                            // destination has an addresses key.
                            int prestaShopIdDest = assKeyDest.GetRemoteIdBy(Convert.ToInt32(AggWeb.Codice1), "addresses").Value; // <<-- id  destinazione
                            AddressDal addressWS = new AddressDal(Program.Host, Program.APIKey);
                            Prestashop.Net.Api.Model.Address adr = null;
                            try
                            {
                                logger.Info("INIZIO eliminazione della DESTINAZIONE");
                                adr = addressWS.Get(prestaShopIdDest);
                                // Prima di cancellare la destinazione salvo il Cliente associato
                                addressWS.Delete(prestaShopIdDest);
                                assKeyDest.removeAssociationKey(Convert.ToInt32(AggWeb.Codice1), "addresses");
                                logger.Info("FINE eliminazione della DESTINAZIONE");
                            }
                            catch (Exception exc)
                            {
                                throw new SynchException("Errore durante l'eliminazione su Prestashop della destinazione con id  " + prestaShopIdDest, exc);
                            }
                            // The customer id was read from the address before it was deleted, and
                            // it is used now to delete the remote customer and its customer key.
                            int prestaShopCustomerId = adr.CustomerId;
                            try
                            {
                                logger.Info("INIZIO eliminazione del CLIENTE");
                                CustomerFactory cusomerWS = new CustomerFactory(Program.Host, Program.APIKey, String.Empty);
                                cusomerWS.Delete(prestaShopCustomerId);
                                assKeyDest.RemoveAssociationKey("customer", prestaShopCustomerId);
                                logger.Info("FINE eliminazione del CLIENTE");
                            }
                            catch (Exception exc)
                            {
                                throw new SynchException("Errore durante l'eliminazione del cliente su Prestashop con id " + prestaShopCustomerId, exc);
                            }
                        }
                        else
                        {
                            // The local destination still exists, so the remote customer reached
                            // through the address is only deactivated (active = 0), not deleted.
                            AssociationKeyRepository assKeyDest = new AssociationKeyRepository(connString);
                            int prestaShopIdDest = assKeyDest.GetRemoteIdBy(Convert.ToInt32(AggWeb.Codice1), "addresses").Value; // <<-- id  destinazione
                            try
                            {
                                CustomerFactory cusomerWS = new CustomerFactory(Program.Host, Program.APIKey, String.Empty);
                                var customerRemoto = cusomerWS.Get(new AddressDal(Program.Host, Program.APIKey).Get(prestaShopIdDest).CustomerId);
                                customerRemoto.active = 0;
                                cusomerWS.Update(customerRemoto);
                            }
                            catch (Exception exc)
                            {
                                throw new SynchException("Errore durante l'eliminazione su Prestashop della destinazione con id  " + prestaShopIdDest, exc);
                            }
                        }
                    }
                }
                else if (tipoDato == 12)
                {
                    // <<-- id CLIENTE
                    RepositoryCustomer repCustomer = new RepositoryCustomer(Program.ConnectionString, Program.Host, Program.APIKey);
                    // The remote id is read before the local count: when no local row is left, the
                    // remote customer and its key are deleted; otherwise the customer is only
                    // deactivated.
                    int prestaShopId = repCustomer.GetAssociationKey(Convert.ToInt32(AggWeb.Codice1));
                    if (contaClienti(AggWeb.Codice1) == 0)
                    {
                        CustomerDal cusomerWS = new CustomerDal(Program.Host, Program.APIKey);
                        cusomerWS.Delete(prestaShopId);
                        AssociationKeyRepository assKey = new AssociationKeyRepository(connString);
                        try
                        {
                            logger.Info("INIZIO eliminazione Association Key del CLIENTE");
                            assKey.removeAssociationKey(Convert.ToInt32(AggWeb.Codice1), "customer");
                            logger.Info("FINE eliminazione Association Key del CLIENTE");
                        }
                        catch (Exception exc)
                        {
                            throw new SynchException("Errore durante l'eliminazione dell'association key", exc);
                        }
                    }
                    else
                    {
                        AssociationKeyRepository assKey = new AssociationKeyRepository(connString);
                        // Reads the key of type customer directly; .Value assumes it exists.
                        int prestaShopIdCli = assKey.GetRemoteIdBy(Convert.ToInt32(AggWeb.Codice1), "customer").Value;
                        try
                        {
                            CustomerFactory cusomerWS = new CustomerFactory(Program.Host, Program.APIKey, String.Empty);
                            var customerRemoto = cusomerWS.Get(prestaShopIdCli);
                            customerRemoto.active = 0;
                            cusomerWS.Update(customerRemoto);
                        }
                        catch (Exception exc)
                        {
                            throw new SynchException("Errore durante la disabilitazione su Prestashop del customer con id " + prestaShopIdCli, exc);
                        }
                    }
                }
                else
                {
                    // Any other data type under operation 2 is rejected, and the record Id is
                    // written to the console.
                    System.Console.WriteLine("Richiesta di aggiornamento con id " + AggWeb.Id + " non valida: tipo di dato non supportato.");
                    throw new SynchException("Tipo di dato non supportato");
                }
                #endregion
            }
            else if (operazione == 3)
            {
                #region Aggiornamento Giacenza
                // Operation 3 updates stock for products only, and does nothing in bakery mode.
                // Any other data type returns true without any action.
                if (tipoDato == 1)
                {
                    if (moduloPanifici.Value)
                    {
                        return true;
                    }

                    SincronizzatoreGiacenze syncStocksSynchronizer = new SincronizzatoreGiacenze();
                    logger.Info("INIZIO sincronizzazione Giacenze");
                    syncStocksSynchronizer.SincronizzaGiacenzeProdotto(Int32.Parse(AggWeb.Codice2));
                    logger.Info("FINE sincronizzazione Giacenze");
                }
                #endregion
            }
            return true;
        }

        /// <summary>
        /// Counts the local customer rows with the given id through a parameterised query; the
        /// caller treats 0 as "deleted locally". The id is passed as a string and converted by the
        /// server.
        /// </summary>
        private int contaClienti(string id)
        {
            using (SqlConnection connection = new SqlConnection(connString))
            {
                connection.Open();
                using (SqlCommand command = connection.CreateCommand())
                {
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "select count(idCLiente) from dbo.tabClienti where idCLiente=@id";
                    command.Parameters.AddWithValue("@id", id);
                    using (SqlDataReader sqlReader = command.ExecuteReader())
                    {
                        if (sqlReader.Read())
                        {
                            return Convert.ToInt32(sqlReader[0]);
                        }
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Same counting as contaClienti, for destinations; the caller deletes remotely only when
        /// the result is 0.
        /// </summary>
        private int contaDestinazioni(string id)
        {
            using (SqlConnection connection = new SqlConnection(connString))
            {
                connection.Open();
                using (SqlCommand command = connection.CreateCommand())
                {
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "select count(idDestinazione) from dbo.tabDestinazioni where idDestinazione=@id";
                    command.Parameters.AddWithValue("@id", id);
                    using (SqlDataReader sqlReader = command.ExecuteReader())
                    {
                        if (sqlReader.Read())
                        {
                            return Convert.ToInt32(sqlReader[0]);
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the article's first unit when tipoUmVen is 1, and the second unit for any other
        /// value. For example, UM PZ, UM2 KG and tipoUmVen 2 give KG; it returns null when no
        /// article row exists.
        /// </summary>
        private string GetUM(Prestashop.Net.Api.Model.Product productInfo)
        {
            using (SqlConnection connection = new SqlConnection(connString))
            {
                connection.Open();
                using (SqlCommand command = connection.CreateCommand())
                {
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "select UM,Um2,tipoUmVen from dbo.tabArticoli where idArticolo=" + productInfo.Id;
                    using (SqlDataReader sqlReader = command.ExecuteReader())
                    {
                        if (sqlReader.Read())
                        {
                            // A database NULL in either unit column becomes null through as
                            // string, and then never matches a feature value in the caller.
                            string UM = sqlReader["UM"] as string;
                            string UM2 = sqlReader["UM2"] as string;
                            int tipoUmVen = Convert.ToInt16(sqlReader["tipoUmVen"]);
                            if (tipoUmVen == 1)
                            {
                                return UM;
                            }
                            else
                            {
                                return UM2;
                            }

                        }
                    }
                }
            }
            return null;
        }
    }
}

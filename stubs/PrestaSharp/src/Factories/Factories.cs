// Stand-in for the PrestaSharp client library: the factories of the resources the shop sync uses.
using PrestaSharp.Entities;

namespace PrestaSharp.Factories
{
    /// <summary>
    /// These factories offer only what the generic class gives (get, filtered list, add, update,
    /// delete), while PrestaSharp's factories also have GetAll, GetIds and the adding of lists.
    /// </summary>
    public class ProductFactory : GenericFactory<product>
    {
        public ProductFactory(string BaseUrl, string Account, string SecretKey, bool logSentXml = false, bool logResponseContent = false)
            : base(BaseUrl, Account, SecretKey, "products", logSentXml, logResponseContent) { }
    }

    public class CustomerFactory : GenericFactory<customer>
    {
        public CustomerFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey, "customers") { }
    }

    public class AddressFactory : GenericFactory<address>
    {
        public AddressFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey, "addresses") { }
    }

    public class ManufacturerFactory : GenericFactory<manufacturer>
    {
        public ManufacturerFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey, "manufacturers") { }
    }

    public class ProductFeatureValueFactory : GenericFactory<product_feature_value>
    {
        public ProductFeatureValueFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey, "product_feature_values") { }
    }

    public class ProductOptionFactory : GenericFactory<product_option>
    {
        public ProductOptionFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey, "product_options") { }
    }

    public class ProductOptionValueFactory : GenericFactory<product_option_value>
    {
        public ProductOptionValueFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey, "product_option_values") { }
    }

    public class ProductFeatureFactory : GenericFactory<product_feature>
    {
        public ProductFeatureFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey, "product_features") { }
    }

    public class StockAvailableFactory : GenericFactory<stock_available>
    {
        public StockAvailableFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey, "stock_availables") { }
    }

    public class SpecificPriceFactory : GenericFactory<specific_price>
    {
        public SpecificPriceFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey, "specific_prices") { }
    }
}

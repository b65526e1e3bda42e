using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// The features of a product (feature id and the id of its chosen value).
    /// </summary>
    public sealed class FeaturesAssociations : AssociationsList<FeaturesAssociations.FeatureAssociation>
    {
        [DataContract(Name = "product_feature", Namespace = "")]
        public sealed class FeatureAssociation
        {
            [DataMember(Name = "id", Order = 1)]
            public int FeatureRemoteId { get; set; }

            [DataMember(Name = "id_feature_value", Order = 2)]
            public int FeatureValueRemoteId { get; set; }
        }

        public FeaturesAssociations() : base("product_feature")
        {
        }
    }
}

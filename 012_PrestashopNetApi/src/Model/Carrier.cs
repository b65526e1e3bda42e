using System;
using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// A shipping carrier
    /// </summary>
    [DataContract(Name = "carrier", Namespace = "")]
    public sealed class Carrier
    {
        /// <summary>
        /// Prestashop ID
        /// </summary>
        [DataMember(Name = "id", Order = 1)]
        public int Id { get; set; }

        /// <summary>
        /// Is this carrier deleted?
        /// </summary>
        [DataMember(Name = "deleted", Order = 2)]
        private int InternalIsDeleted { get; set; }
        /// <summary>
        /// Each flag in this class pairs a serialized private int with a public bool. Only a stored
        /// 1 reads as true, and setting the bool writes 1 or 0. Private DataMember members such as
        /// Url are still written and read by DataContractSerializer, but code outside the
        /// class cannot reach them.
        /// </summary>
        public bool IsDeleted { get { return InternalIsDeleted == 1; } set { InternalIsDeleted = value ? 1 : 0; } }

        /// <summary>
        /// Is this carrier an external module?
        /// </summary>
        [DataMember(Name = "is_module", Order = 3)]
        private int InternalIsModule { get; set; }
        /// <summary>
        /// A missing is_module element leaves 0, so it reads as false.
        /// </summary>
        public bool IsModule { get { return InternalIsModule == 1; } set { InternalIsModule = value ? 1 : 0; } }

        /// <summary>
        /// Tax group id
        /// </summary>
        [DataMember(Name = "id_tax_rules_group", Order = 4)]
        private int TaxRulesGroupId { get; set; }

        /// <summary>
        /// Reference id
        /// </summary>
        [DataMember(Name = "id_reference", Order = 5)]
        private int ReferenceId { get; set; }
        
        /// <summary>
        /// Name of the carrier
        /// </summary>
        [DataMember(Name = "name", Order = 6)]
        public string Name { get; set; }

        /// <summary>
        /// Is this carrier active?
        /// </summary>
        [DataMember(Name = "active", Order = 7)]
        private int InternalIsActive { get; set; }
        /// <summary>
        /// Only 1 means active. Any other number reads as false and becomes 0 when the flag is set
        /// to false.
        /// </summary>
        public bool IsActive { get { return InternalIsActive == 1; } set { InternalIsActive = value ? 1 : 0; } }

        /// <summary>
        /// Is this carrier free?
        /// </summary>
        [DataMember(Name = "is_free", Order = 8)]
        private int InternalIsFree { get; set; }
        /// <summary>
        /// A stored value other than 1 reads as not free.
        /// </summary>
        public bool IsFree { get { return InternalIsFree == 1; } set { InternalIsFree = value ? 1 : 0; } }

        /// <summary>
        /// URL?
        /// </summary>
        [DataMember(Name = "url", Order = 9)]
        private string Url { get; set; }

        /// <summary>
        /// Shipping handling?
        /// </summary>
        [DataMember(Name = "shipping_handling", Order = 10)]
        private int InternalIsHandlingShipping { get; set; }
        /// <summary>
        /// A value read back as true is always written as 1, whatever number came in.
        /// </summary>
        public bool IsHandlingShipping { get { return InternalIsHandlingShipping == 1; } set { InternalIsHandlingShipping = value ? 1 : 0; } }

        /// <summary>
        /// External shipping?
        /// </summary>
        [DataMember(Name = "shipping_external", Order = 11)]
        private int InternalIsShippingExternal { get; set; }
        /// <summary>
        /// Same 1-or-0 rule. A missing element reads as false.
        /// </summary>
        public bool IsShippingExternal { get { return InternalIsShippingExternal == 1; } set { InternalIsShippingExternal = value ? 1 : 0; } }

        /// <summary>
        /// Range behaviour
        /// </summary>
        [DataMember(Name = "range_behavior", Order = 12)]
        public int RangeBehaviour { get; set; }

        /// <summary>
        /// Shipping method
        /// </summary>
        [DataMember(Name = "shipping_method", Order = 13)]
        public int ShippingMethod { get; set; }

        /// <summary>
        /// Maximum width
        /// </summary>
        [DataMember(Name = "max_width", Order = 14)]
        public int MaximumWidth { get; set; }

        /// <summary>
        /// Maximum height
        /// </summary>
        [DataMember(Name = "max_height", Order = 15)]
        public int MaximumHeight { get; set; }

        /// <summary>
        /// Maximum depth
        /// </summary>
        [DataMember(Name = "max_depth", Order = 16)]
        public int MaximumDepth { get; set; }

        /// <summary>
        /// Maximum weight
        /// </summary>
        [DataMember(Name = "max_weight", Order = 17)]
        public int MaximumWeight { get; set; }

        /// <summary>
        /// Grade
        /// </summary>
        [DataMember(Name = "grade", Order = 18)]
        public int Grade { get; set; }

        /// <summary>
        /// Name of the external module
        /// </summary>
        [DataMember(Name = "external_module_name", Order = 19)]
        public string ExternalModuleName { get; set; }

        /// <summary>
        /// Does this carrier need ranges?
        /// </summary>
        [DataMember(Name = "need_range", Order = 20)]
        private int InternalIsNeedRange { get; set; }
        /// <summary>
        /// Only 1 counts as true. Assigning the bool overwrites the received number with 1 or 0.
        /// </summary>
        public bool IsNeedRange { get { return InternalIsNeedRange == 1; } set { InternalIsNeedRange = value ? 1 : 0; } }

        /// <summary>
        /// Position of the carrier in a list
        /// </summary>
        [DataMember(Name = "position", Order = 21)]
        public int Position { get; set; }

        /// <summary>
        /// Delay ship and delivery
        /// </summary>
        [DataMember(Name = "delay", Order = 22)]
        public LocalizedString Delay { get; set; }
    }
}

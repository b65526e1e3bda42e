/*
 * Maps a category to the XML of the shop's web service; Order fixes the sequence of its elements.
 */
using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// A category of the shop's catalogue.
    /// </summary>
    [DataContract(Name = "category", Namespace = "")]
    public sealed class Category
    {
        /// <summary>
        /// With a null Id, BaseDal builds the resource path without an id segment.
        /// </summary>
        [DataMember(Name = "id", Order = 1)]
        public int? Id { get; set; }

        [DataMember(Name = "id_parent", Order = 2)]
        public int ParentId { get; set; }

        /// <summary>
        /// The shop sends "active" as an integer: only 1 reads as active, and any other value reads
        /// as inactive. IsActive writes 1 or 0.
        /// </summary>
        [DataMember(Name = "active", Order = 3)]
        private int InternalIsActive { get; set; }
        public bool IsActive { get { return InternalIsActive == 1; } set { InternalIsActive = value ? 1 : 0; } }

        [DataMember(Name = "name", Order = 4)]
        public LocalizedString Name { get; set; }

        [DataMember(Name = "link_rewrite", Order = 5)]
        public LocalizedString LinkRewrite { get; set; }

        [DataMember(Name = "description", Order = 6)]
        public LocalizedString Description { get; set; }
    }
}

using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Prestashop.Net.Api.Helper;

namespace Prestashop.Net.Api.Model
{
	/// <summary>
	/// Association of a product combination
	/// </summary>
	[DataContract(Name = "associations", Namespace = "")]
	public sealed class CombinationAssociations
	{
		/// <summary>
		/// OptionValues starts as an empty wrapper. Images starts null on purpose.
		/// </summary>
		public CombinationAssociations()
		{
			OptionValues = new CombinationOptionValues();
			// With EmitDefaultValue false, a null Images leaves the images element out of the
			// serialized entity.
			Images = null;
		}

		/// <summary>
		/// Prestashop will not add new Combinations with this tag present.
		/// </summary>
		[DataMember(Name = "product_option_values", Order = 1)]
		public CombinationOptionValues OptionValues { get; set; }

		/// <summary>
		/// Images of the product
		/// </summary>
		[DataMember(Name = "images", IsRequired = false, EmitDefaultValue = false)]
		public CombinationImages Images { get; set; }
	}


}

using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
	/// <summary>
	/// Default group affected to the customer
	/// </summary>
	[DataContract(Name = "group", Namespace = "")]
	public sealed class Group		
	{
		/// <summary>
		/// Prestashop ID of the group
		/// </summary>
		[DataMember(Name = "id")]
		public int Id { get; set; }

		/// <summary>
		/// The members below are left out when unset, so a group inside a customer's associations
		/// still travels as its id only.
		/// </summary>
		[DataMember(Name = "reduction", Order = 2, EmitDefaultValue = false)]
		public decimal Reduction { get; set; }

		[DataMember(Name = "price_display_method", Order = 3, EmitDefaultValue = false)]
		public int PriceDisplayMethod { get; set; }

		[DataMember(Name = "show_prices", Order = 4, EmitDefaultValue = false)]
		private int InternalShowPrices { get; set; }
		public bool ShowPrices { get { return InternalShowPrices == 1; } set { InternalShowPrices = value ? 1 : 0; } }

		[DataMember(Name = "name", Order = 5, EmitDefaultValue = false)]
		public LocalizedString Name { get; set; }
	}
}

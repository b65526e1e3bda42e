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
	}
}

/*
 * Data contract for a tax_rule element; both ids are nullable and serialized as id, then
 * id_tax_rules_group.
 */
using System;
using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
	[DataContract(Name = "tax_rule", Namespace = "")]
	public sealed class Tax_Rule
	{
		[DataMember(Name = "id", Order = 1)]
		public Int32? Id { get; set; }
		[DataMember(Name = "id_tax_rules_group", Order = 2)]
		public Int32? id_tax_rules_group { get; set; }

	}
}

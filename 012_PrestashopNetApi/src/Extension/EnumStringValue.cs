namespace Prestashop.Net.Api.Extension
{
    using System;

		/// <summary>
		/// Specifics the StringValue of the given enumeration value
		/// <code>
		/// enum Zoo
        /// {
        /// 	[EnumStringValue("Lions &amp; Tigers &amp; Bears")]
        /// 	LionsTigersBears
        /// }
		/// var part = Zoo.LionsTigersBears;
        /// string file = part.GetStringValue();
		/// </code>
		/// </summary>
		public sealed class EnumStringValue : Attribute
		{
			/// <summary>
			/// Get string value
			/// </summary>
			public string Value { get; set; }

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="value"></param>
			public EnumStringValue(string value)
			{
				// Value may be null. GetStringValue returns it unchanged, which looks the same as
				// a member with no attribute.
				Value = value;
			}
        }
}

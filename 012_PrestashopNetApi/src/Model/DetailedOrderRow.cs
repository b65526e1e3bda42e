using System;
using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// A detailed row of an order
    /// </summary>
    [DataContract(Name = "order_detail", Namespace = "")]
    public sealed class DetailedOrderRow
    {
        /// <summary>
        /// This is the cache behind DownloadDeadline. Null means the string has not been parsed
        /// yet, or parsing gave no date.
        /// </summary>
        private DateTime? downloadDeadline;

        /// <summary>
        /// Prestashop ID
        /// </summary>
        [DataMember(Name = "id", Order = 1)]
        public int Id { get; set; }

        /// <summary>
        /// ID of the related order
        /// </summary>
        [DataMember(Name = "id_order", Order = 2)]
        public int OrderId { get; set; }

        /// <summary>
        /// ID of a product
        /// </summary>
        [DataMember(Name = "product_id", Order = 3)]
        public int ProductId { get; set; }

        /// <summary>
        /// ID of a product attribute
        /// </summary>
        [DataMember(Name = "product_attribute_id", Order = 4)]
        public int ProductAttributeId { get; set; }

        /// <summary>
        /// The numbered Order values from 1 to 38 define the element sequence the serializer
        /// expects. Keep them unique and rising when adding members.
        /// </summary>
        [DataMember(Name = "product_quantity_reinjected", Order = 5)]
        public int ReinjectedQuantity { get; set; }

        [DataMember(Name = "group_reduction", Order = 6)]
        public float GroupReduction { get; set; }

        [DataMember(Name = "discount_quantity_applied", Order = 7)]
        public int DiscountQuantityApplied { get; set; }

        [DataMember(Name = "download_hash", Order = 8)]
        public string DownloadHash { get; set; }

        /// <summary>
        /// The date is kept as the raw string, so the serializer never parses it itself and an
        /// unexpected format cannot break deserialization of the row.
        /// </summary>
        [DataMember(Name = "download_deadline", Order = 9)]
        private string InternalDownloadDeadline { get; set; }
        /// <summary>
        /// Downaload deadline for link purchased
        /// </summary>
        public DateTime? DownloadDeadline
        {
            get
            {
                // The string is parsed on first read only. If the result has no value, the next
                // read parses it again.
                if (!downloadDeadline.HasValue)
                {
                    downloadDeadline = Helper.SerializationHelper.TryParseDate(InternalDownloadDeadline);
                }
                return downloadDeadline;
            }
            // Setting only changes the cache. The serialized download_deadline string keeps its
            // received value. Assigning null makes the next read parse that string again.
            set { downloadDeadline = value; }
        }

        /// <summary>
        /// Non-nullable ids stay 0 when their element is missing from the response.
        /// </summary>
        [DataMember(Name = "id_order_invoice", Order = 10)]
        public int InvoiceId { get; set; }

        [DataMember(Name = "id_warehouse", Order = 11)]
        public int WarehouseId { get; set; }

        [DataMember(Name = "id_shop", Order = 12)]
        public int ShopId { get; set; }

        /// <summary>
        /// Name of the product
        /// </summary>
        [DataMember(Name = "product_name", Order = 13)]
        public string ProductName { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        [DataMember(Name = "product_quantity", Order = 14)]
        public int Quantity { get; set; }

        /// <summary>
        /// Quantity currently in stock
        /// </summary>
        [DataMember(Name = "product_quantity_in_stock", Order = 15)]
        public int QuantityInStock { get; set; }

        [DataMember(Name = "product_quantity_return", Order = 16)]
        public int ReturnQuantity { get; set; }

        [DataMember(Name = "product_quantity_refunded", Order = 17)]
        public int RefundedQuantity { get; set; }

        /// <summary>
        /// the product price without any reduction
        /// </summary>
        [DataMember(Name = "product_price", Order = 18)]
        public float ProductPrice { get; set; }

        /// <summary>
        /// Percentage of reduction
        /// </summary>
        [DataMember(Name = "reduction_percent", Order = 19)]
        public float ReductionPercent { get; set; }

        /// <summary>
        /// Nominal amount of reduction
        /// </summary>
        [DataMember(Name = "reduction_amount", Order = 20)]
        public float ReductionAmount { get; set; }

        /// <summary>
        /// Nominal amount of reduction including tax
        /// </summary>
        [DataMember(Name = "reduction_amount_tax_incl", Order = 21)]
        public float ReductionAmountTaxIncluded { get; set; }

        /// <summary>
        /// Nominal amount of reduction excluding taxes
        /// </summary>
        [DataMember(Name = "reduction_amount_tax_excl", Order = 22)]
        public float ReductionAmountTaxExcluded { get; set; }

        [DataMember(Name = "product_quantity_discount", Order = 23)]
        public float QuantityDiscounted { get; set; }

        /// <summary>
        /// EAN-13 of the product
        /// </summary>
        [DataMember(Name = "product_ean13", Order = 24)]
        public string Ean13 { get; set; }

        /// <summary>
        /// UPC of the product
        /// </summary>
        [DataMember(Name = "product_upc", Order = 25)]
        public string Upc { get; set; }

        /// <summary>
        /// Product reference
        /// </summary>
        [DataMember(Name = "product_reference", Order = 26)]
        public string ProductReference { get; set; }

        /// <summary>
        /// Product Supplier reference
        /// </summary>
        [DataMember(Name = "product_supplier_reference", Order = 27)]
        public string ProductSupplierReference { get; set; }

        /// <summary>
        /// product's Weight
        /// </summary>
        [DataMember(Name = "product_weight", Order = 28)]
        public float Weight { get; set; }

        /// <summary>
        /// Method used to calculate the tax (0 - Compute tax using by unit. 1 – Compute tax on total for item)
        /// </summary>
        [DataMember(Name = "tax_computation_method", Order = 29)]
        public float TaxComputationMethod { get; set; }

        [DataMember(Name = "ecotax", Order = 30)]
        public float EcoTax { get; set; }

        [DataMember(Name = "ecotax_tax_rate", Order = 31)]
        public float EcoTaxRate { get; set; }

        [DataMember(Name = "download_nb", Order = 32)]
        public float DownloadNb { get; set; }

        /// <summary>
        /// Unit price of a product including taxes
        /// </summary>
        [DataMember(Name = "unit_price_tax_incl", Order = 33)]
        public float UnitPriceTaxIncluded { get; set; }

        /// <summary>
        /// Unit price of a product excluding taxes
        /// </summary>
        [DataMember(Name = "unit_price_tax_excl", Order = 34)]
        public float UnitPriceTaxExcluded { get; set; }

        /// <summary>
        /// Total price of the product including taxes
        /// </summary>
        [DataMember(Name = "total_price_tax_incl", Order = 35)]
        public float TotalPriceTaxIncluded { get; set; }

        /// <summary>
        /// Total price of the product excluding taxes
        /// </summary>
        [DataMember(Name = "total_price_tax_excl", Order = 36)]
        public float TotalPriceTaxExcluded { get; set; }

        /// <summary>
        /// Purchase price read-only, and available when editing price in an order
        /// </summary>
        [DataMember(Name = "purchase_supplier_price", Order = 37)]
        public float PurchaseSupplierPrice { get; set; }

        /// <summary>
        /// Original price, before specifically changing value in an order. Read-only, set during order validation to original unit price. Only for recording purposes, does not count itno total price.
        /// </summary>
        [DataMember(Name = "original_product_price", Order = 38)]
        public float OriginalProductPrice { get; set; }
    }
}

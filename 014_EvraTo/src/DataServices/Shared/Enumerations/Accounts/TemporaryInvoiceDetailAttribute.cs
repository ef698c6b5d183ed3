/*
 * Lists attributes of a temporary invoice detail line, numbered 0 to 5, each keyed by its
 * identifier with a word-spaced Name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Temporary Invoice Detail Attribute.
    /// </summary>
    public enum TemporaryInvoiceDetailAttribute
    {
        [EnumValueData(Name = "Ap Comparator Vat", KeyValue = "ApComparatorVat")]
        ApComparatorVat,

        [EnumValueData(Name = "Ap Comparator Freight", KeyValue = "ApComparatorFreight")]
        ApComparatorFreight,

        [EnumValueData(Name = "Ap Comparator Tax", KeyValue = "ApComparatorTax")]
        ApComparatorTax,

        /// <summary>
        /// A digit joins the word before it, so ApComparatorTaxType2 (3) gives "Ap Comparator Tax
        /// Type2"; ApComparatorTax is 2 and ApComparatorTaxType3 is 4.
        /// </summary>
        [EnumValueData(Name = "Ap Comparator Tax Type2", KeyValue = "ApComparatorTaxType2")]
        ApComparatorTaxType2,

        [EnumValueData(Name = "Ap Comparator Tax Type3", KeyValue = "ApComparatorTaxType3")]
        ApComparatorTaxType3,

        [EnumValueData(Name = "Auxiliary Missing", KeyValue = "AuxiliaryMissing")]
        AuxiliaryMissing
    }
}

/*
 * Declares three lookup enums that share the EnumValueData convention of a display Name plus a
 * KeyValue string. DocumentType keys its members with short digit strings, DocumentTypeSearchTag
 * keys them with comma-wrapped tokens, and HourOfDayEnum holds forty-eight SC codes keyed by their
 * own names. None of the members has an explicit number, so each enum's int values run from 0 in
 * declaration order, and each enum's keys have to be read from the attribute, not built from the
 * int.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// KeyValue here is digit text, but it is not the member's int value. Document is 0 yet carries
    /// "1", while Regular is 5 and carries "5", so turning the enum into an int and then into a
    /// string is no substitute for reading the attribute.
    /// </summary>
    public enum DocumentType
    {
        [EnumValueData(Name = "Document", KeyValue = "1")]
        Document,
        [EnumValueData(Name = "Web Address", KeyValue = "2")]
        WebAddress,
        [EnumValueData(Name = "Document Manager", KeyValue = "3")]
        DocumentManager,
        [EnumValueData(Name = "Web Link", KeyValue = "3")]
        WebLink,
        [EnumValueData(Name = "Link", KeyValue = "4")]
        Link,
        [EnumValueData(Name = "Regular", KeyValue = "5")]
        Regular
    }
    /// <summary>
    /// Every KeyValue here is the tag name with a leading and a trailing comma, for example
    /// ",SEEMP", while the Name keeps the bare text. Wrapped this way, a substring test against a
    /// list written as ",PCInventory,SEEMP," matches whole entries only. For example, ",SPECIAL,"
    /// is not found inside ",SPECIALS,", whereas bare "SPECIAL" would be.
    /// </summary>
    public enum DocumentTypeSearchTag
    {
        [EnumValueData(Name = "GoodsRecieptSpare", KeyValue = ",GoodsRecieptSpare,")]
        GoodsRecieptSpare,
        [EnumValueData(Name = "GoodsRecieptService", KeyValue = ",GoodsRecieptService,")]
        GoodsRecieptService,
        [EnumValueData(Name = "PendingCertificate", KeyValue = ",PendingCertificate,")]
        PendingCertificate,
        [EnumValueData(Name = "PCInventory", KeyValue = ",PCInventory,")]
        PCInventory,
        [EnumValueData(Name = "SEEMP", KeyValue = ",SEEMP,")]
        SEEMP,

        #region HDM
        /// <summary>
        /// ComponentImage here belongs to a different type from DocumentCategoryType.ComponentImage
        /// and carries ",ComponentImage," instead of a GLAS key, so values from the two enums are
        /// not interchangeable.
        /// </summary>
        [EnumValueData(Name = "ComponentMaintainerImage", KeyValue = ",ComponentMaintainerImage,")]
        ComponentMaintainerImage,
        [EnumValueData(Name = "ComponentImage", KeyValue = ",ComponentImage,")]
        ComponentImage,
        [EnumValueData(Name = "ComponentMaintainerAttachment", KeyValue = ",ComponentMaintainerAttachment,")]
        ComponentMaintainerAttachment,
        [EnumValueData(Name = "ComponentAttachment", KeyValue = ",ComponentAttachment,")]
        ComponentAttachment,
        #endregion
        /// <summary>
        /// The region directive above does not affect numbering, so the int values continue
        /// straight on: VarianceOrders is 9, ComponentParameter is 10 and SPECIAL is 11.
        /// </summary>
        [EnumValueData(Name = "VarianceOrders", KeyValue = ",VarianceOrders,")]
        VarianceOrders,
        [EnumValueData(Name = "ComponentParameter", KeyValue = ",ComponentParameter,")]
        ComponentParameter,
        [EnumValueData(Name = "SPECIAL", KeyValue = ",SPECIAL,")]
        SPECIAL
    }
    /// <summary>
    /// Holds forty-eight members, SC1 to SC48, each with Name and KeyValue equal to its identifier,
    /// so Enum.ToString() yields the key directly. The int value is one less than the numeric
    /// suffix: SC1 is 0 and SC24 is 23.
    /// </summary>
    public enum HourOfDayEnum
    {
        [EnumValueData(Name = "SC1", KeyValue = "SC1")]
        SC1,
        [EnumValueData(Name = "SC2", KeyValue = "SC2")]
        SC2,
        [EnumValueData(Name = "SC3", KeyValue = "SC3")]
        SC3,
        [EnumValueData(Name = "SC4", KeyValue = "SC4")]
        SC4,
        [EnumValueData(Name = "SC5", KeyValue = "SC5")]
        SC5,
        [EnumValueData(Name = "SC6", KeyValue = "SC6")]
        SC6,
        [EnumValueData(Name = "SC7", KeyValue = "SC7")]
        SC7,
        [EnumValueData(Name = "SC8", KeyValue = "SC8")]
        SC8,
        [EnumValueData(Name = "SC9", KeyValue = "SC9")]
        SC9,
        [EnumValueData(Name = "SC10", KeyValue = "SC10")]
        SC10,
        [EnumValueData(Name = "SC11", KeyValue = "SC11")]
        SC11,
        [EnumValueData(Name = "SC12", KeyValue = "SC12")]
        SC12,
        [EnumValueData(Name = "SC13", KeyValue = "SC13")]
        SC13,
        [EnumValueData(Name = "SC14", KeyValue = "SC14")]
        SC14,
        [EnumValueData(Name = "SC15", KeyValue = "SC15")]
        SC15,
        [EnumValueData(Name = "SC16", KeyValue = "SC16")]
        SC16,
        [EnumValueData(Name = "SC17", KeyValue = "SC17")]
        SC17,
        [EnumValueData(Name = "SC18", KeyValue = "SC18")]
        SC18,
        [EnumValueData(Name = "SC19", KeyValue = "SC19")]
        SC19,
        [EnumValueData(Name = "SC20", KeyValue = "SC20")]
        SC20,
        [EnumValueData(Name = "SC21", KeyValue = "SC21")]
        SC21,
        [EnumValueData(Name = "SC22", KeyValue = "SC22")]
        SC22,
        [EnumValueData(Name = "SC23", KeyValue = "SC23")]
        SC23,
        [EnumValueData(Name = "SC24", KeyValue = "SC24")]
        SC24,
        [EnumValueData(Name = "SC25", KeyValue = "SC25")]
        SC25,
        [EnumValueData(Name = "SC26", KeyValue = "SC26")]
        SC26,
        [EnumValueData(Name = "SC27", KeyValue = "SC27")]
        SC27,
        [EnumValueData(Name = "SC28", KeyValue = "SC28")]
        SC28,
        [EnumValueData(Name = "SC29", KeyValue = "SC29")]
        SC29,
        [EnumValueData(Name = "SC30", KeyValue = "SC30")]
        SC30,
        [EnumValueData(Name = "SC31", KeyValue = "SC31")]
        SC31,
        [EnumValueData(Name = "SC32", KeyValue = "SC32")]
        SC32,
        [EnumValueData(Name = "SC33", KeyValue = "SC33")]
        SC33,
        [EnumValueData(Name = "SC34", KeyValue = "SC34")]
        SC34,
        [EnumValueData(Name = "SC35", KeyValue = "SC35")]
        SC35,
        [EnumValueData(Name = "SC36", KeyValue = "SC36")]
        SC36,
        [EnumValueData(Name = "SC37", KeyValue = "SC37")]
        SC37,
        [EnumValueData(Name = "SC38", KeyValue = "SC38")]
        SC38,
        [EnumValueData(Name = "SC39", KeyValue = "SC39")]
        SC39,
        [EnumValueData(Name = "SC40", KeyValue = "SC40")]
        SC40,
        [EnumValueData(Name = "SC41", KeyValue = "SC41")]
        SC41,
        [EnumValueData(Name = "SC42", KeyValue = "SC42")]
        SC42,
        [EnumValueData(Name = "SC43", KeyValue = "SC43")]
        SC43,
        [EnumValueData(Name = "SC44", KeyValue = "SC44")]
        SC44,
        [EnumValueData(Name = "SC45", KeyValue = "SC45")]
        SC45,
        [EnumValueData(Name = "SC46", KeyValue = "SC46")]
        SC46,
        [EnumValueData(Name = "SC47", KeyValue = "SC47")]
        SC47,
        /// <summary>
        /// SC48 is the last member, with int value 47. C# allows its trailing comma, so a further
        /// member can be added directly after it.
        /// </summary>
        [EnumValueData(Name = "SC48", KeyValue = "SC48")]
        SC48,
    }

}

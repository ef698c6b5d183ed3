using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The crew's not-to-be-re-employed status id (the key onboard crewing gives it): each name
    /// the crew screens test stands for that one status.
    /// </summary>
    public enum NotToBeReEmployedId
    {
        [EnumValueData(Name = "Not To Be Re-employed", KeyValue = "VSHP00000001")]
        NotToBeReemployed,

        [EnumValueData(Name = "Not To Be Re-employed", KeyValue = "VSHP00000001")]
        True,

        [EnumValueData(Name = "Not To Be Re-employed", KeyValue = "VSHP00000001")]
        Red
    }

    /// <summary>
    /// The icon shown for a crew member not to be re-employed (onboard crewing's "X").
    /// </summary>
    public enum NotToBeReEmployedIdIcon
    {
        [EnumValueData(Name = "Not To Be Re-employed", KeyValue = "X")]
        NotToBeReemployed,

        [EnumValueData(Name = "Not To Be Re-employed", KeyValue = "X")]
        True,

        [EnumValueData(Name = "Not To Be Re-employed", KeyValue = "X")]
        Red
    }
}

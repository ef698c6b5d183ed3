using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    /// <summary>
    /// Units of a file size, smallest first; each is 1024 of the one before. KeyValue is the short
    /// unit shown after the converted size (e.g. "5.00 MB").
    /// </summary>
    public enum FileSizeUnits
    {
        [EnumValueData(Name = "Byte", KeyValue = "B")]
        Byte = 0,

        [EnumValueData(Name = "Kilobyte", KeyValue = "KB")]
        Kilobyte = 1,

        [EnumValueData(Name = "Megabyte", KeyValue = "MB")]
        Megabyte = 2,

        [EnumValueData(Name = "Gigabyte", KeyValue = "GB")]
        Gigabyte = 3,

        [EnumValueData(Name = "Terabyte", KeyValue = "TB")]
        Terabyte = 4,

        [EnumValueData(Name = "Petabyte", KeyValue = "PB")]
        Petabyte = 5,

        [EnumValueData(Name = "Exabyte", KeyValue = "EB")]
        Exabyte = 6
    }
}

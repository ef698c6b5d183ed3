using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// A unit of file size, valued (and keyed) by its number of bytes, as the size converters
    /// divide by it and the download limit multiplies by it. KB/Kilobytes and MB/Megabytes are the
    /// same units under the names the pages use.
    /// </summary>
    public enum MemoryUnitInBytes
    {
        [EnumValueData(Name = "KB", KeyValue = "1024")]
        KB = 1024,

        [EnumValueData(Name = "MB", KeyValue = "1048576")]
        MB = 1048576,

        [EnumValueData(Name = "KB", KeyValue = "1024")]
        Kilobytes = KB,

        [EnumValueData(Name = "MB", KeyValue = "1048576")]
        Megabytes = MB
    }
}

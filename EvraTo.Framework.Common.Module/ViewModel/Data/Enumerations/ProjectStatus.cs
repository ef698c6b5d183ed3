using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Project status filter of the project maintainer; the key is the status attribute id
    /// (Active and Deactive as in the Marine Maintenance ProjectStatus; no file gives the MLA keys,
    /// so each is the member's name).
    /// </summary>
    public enum ProjectStatus
    {
        [EnumValueData(Name = "Active", KeyValue = "SYST00000427")]
        Active,

        [EnumValueData(Name = "Deactive", KeyValue = "SYST00000428")]
        Deactive,

        [EnumValueData(Name = "Active With MLA", KeyValue = "ActiveWithMLA")]
        ActiveWithMLA,

        [EnumValueData(Name = "Active Without MLA", KeyValue = "ActiveWithoutMLA")]
        ActiveWithoutMLA
    }
}

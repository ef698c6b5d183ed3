using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The kinds of records linked to a project, as the project list's links tab lists them (no
    /// file gives the keys: each is the member's name).
    /// </summary>
    public enum ProjectListLinksType
    {
        [EnumValueData(Name = "Orders", KeyValue = "Orders")]
        Orders,

        [EnumValueData(Name = "Defects", KeyValue = "Defects")]
        Defects,

        [EnumValueData(Name = "Invoices", KeyValue = "Invoices")]
        Invoices
    }
}

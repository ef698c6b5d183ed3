using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel
{
    /// <summary>
    /// The source a VOI rating details dialog is opened from; its key value is handed on as the
    /// dialog's module id.
    /// </summary>
    internal enum VOISource
    {
        /// <summary>
        /// Opened from a vessel of interest's defect work order.
        /// </summary>
        [EnumValueData(Name = "Defect Manager", KeyValue = "DefectManager")]
        DefectManager,

        /// <summary>
        /// Opened from the defects tile.
        /// </summary>
        [EnumValueData(Name = "Defect", KeyValue = "Defect")]
        Defect
    }
}

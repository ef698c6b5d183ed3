using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    /// <summary>
    /// NoAnswer has no attribute. For Close, ReOpen, MEHRs, SendRpt, RestoreRpt and DeleteRpt,
    /// KeyValue differs from Name, so compare with the key and show the Name.
    /// </summary>
    public enum Reportinglabels
    {
        NoAnswer,

        [EnumValueData(Name = "Report", KeyValue = "Report")]
        Report,

        [EnumValueData(Name = "Analysis", KeyValue = "Analysis")]
        Analysis,

        /// <summary>
        /// "Complete Report","Close"
        /// </summary>
        [EnumValueData(Name = "Complete Report", KeyValue = "Close")]

        Close,

        /// <summary>
        /// "Re-Open Report","ReOpen"
        /// </summary>
        [EnumValueData(Name = "Re-Open Report", KeyValue = "ReOpen")]

        ReOpen,

        /// <summary>
        /// "M.E.Hrs Calc","MEHrs"
        /// </summary>
        [EnumValueData(Name = "M.E.Hrs Calc", KeyValue = "MEHrs")]
        MEHRs,

        /// <summary>
        /// "Send For Approval","Submit for Review"
        /// </summary>
        [EnumValueData(Name = "Send For Approval", KeyValue = "Submit for Review")]
        SendRpt,

        /// <summary>
        /// "Restore Report","RestoreRpt"
        /// </summary>
        [EnumValueData(Name = "Restore Report", KeyValue = "RestoreRpt")]
        RestoreRpt,

        /// <summary>
        /// "Delete Report","DeleteRpt"
        /// </summary>
        [EnumValueData(Name = "Delete Report", KeyValue = "DeleteRpt")]
        DeleteRpt

    }
}

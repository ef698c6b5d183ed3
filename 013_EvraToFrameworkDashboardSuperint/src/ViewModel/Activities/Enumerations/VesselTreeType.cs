using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations
{
    /// <summary>
    /// Specifies the vessel type.
    /// </summary>
    public enum VesselTreeType
    {
        /// <summary>
        /// User is the super set of all.
        /// </summary>
        [EnumValueData(Name = "UserId", KeyValue = "0")]
        UserId,

        /// <summary>
        /// Vessel can have multiple activities
        /// </summary>
        [EnumValueData(Name = "Vessel", KeyValue = "1")]
        Vessel,

        /// <summary>
        /// Fleet can have vessels
        /// </summary>
        [EnumValueData(Name = "Fleet", KeyValue = "2")]
        Fleet,

        /// <summary>
        /// Office can have fleets
        /// </summary>
        [EnumValueData(Name = "Office", KeyValue = "3")]
        Office,

        /// <summary>
        /// Client can have offices.
        /// </summary>
        [EnumValueData(Name = "Client", KeyValue = "4")]
        Client,

        /// <summary>
        /// Each KeyValue equals the member's implicit integer value, 0 to 9, because members are
        /// declared in KeyValue order; inserting or reordering members breaks that match.
        /// </summary>
        [EnumValueData(Name = "EnteringManagement", KeyValue = "5")]
        EnteringManagement,

        [EnumValueData(Name = "ResponsibleEnteringManagement", KeyValue = "6")]
        ResponsibleEnteringManagement,

        [EnumValueData(Name = "LeavingManagement", KeyValue = "7")]
        LeavingManagement,

        [EnumValueData(Name = "LeftManagement", KeyValue = "8")]
        LeftManagement,

        /// <summary>
        /// A new member appended after this one takes integer 10, so give it KeyValue 10.
        /// </summary>
        [EnumValueData(Name = "ResponsibleLeavingManagement", KeyValue = "9")]
        ResponsibleLeavingManagement
    }
}

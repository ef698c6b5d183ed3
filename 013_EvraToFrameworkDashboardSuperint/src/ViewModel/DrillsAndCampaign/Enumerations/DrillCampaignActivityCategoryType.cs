using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign.Enumerations
{
    /// <summary>
    /// Specifies type of the drill and campaign activity category.
    /// </summary>
    internal enum DrillAndCampaignActivitySubType
    {
        /// <summary>
        /// Specifies drill activity.
        /// </summary>
        [EnumValueData(Name = "Drill", KeyValue = "GLAS00000001")]
        Drill, 

        /// <summary>
        /// Specifies campaign activity.
        /// </summary>
        [EnumValueData(Name = "Campaign", KeyValue = "GLAS00000002")]
        Campaign,

        /// <summary>
        /// Specifies test activity.
        /// </summary>
        [EnumValueData(Name = "Test", KeyValue = "GLAS00000031")]
        Test,

        /// <summary>
        /// Specifies training activity.
        /// </summary>
        [EnumValueData(Name = "Training", KeyValue = "GLAS00000032")]
        Training,

        /// <summary>
        /// Specifies to show all activity.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "")]
        All
  }

    /// <summary>
    /// Specifies type of the drill and campaign activity category.
    /// </summary>
    internal enum DrillCampaignActivityCategoryType
    {
        /// <summary>
        /// Specifies not planned activity type.
        /// </summary> 
        NotPlanned,

        /// <summary>
        /// Specifies due activity type.
        /// </summary> 
        Due,

        /// <summary>
        /// Specifies over due activity type.
        /// </summary> 
        Overdue,

        /// <summary>
        /// Specifies reschedule-requested activity type.
        /// </summary>
        RescheduleRequested
  }
}

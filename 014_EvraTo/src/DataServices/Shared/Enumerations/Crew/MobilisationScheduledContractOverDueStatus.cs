using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// How far a scheduled mobilisation contact is due or overdue.
    /// The key is the numeric id; the value is the same number.
    /// </summary>
    public enum MobilisationScheduledContractOverDueStatus
    {
        [EnumValueData(Name = "All Open And Past Due", KeyValue = "1")]
        AllOpenAndPastDue = 1,

        [EnumValueData(Name = "Due Today", KeyValue = "2")]
        DueToday = 2,

        [EnumValueData(Name = "Overdue", KeyValue = "3")]
        Overdue = 3,

        [EnumValueData(Name = "All Contacts", KeyValue = "4")]
        AllContacts = 4,

        [EnumValueData(Name = "Not Applicable", KeyValue = "5")]
        NotApplicable = 5,

        [EnumValueData(Name = "Due In 30 Days", KeyValue = "6")]
        DueIn30Days = 6
    }
}

/*
 * Fifteen budget action members tagged with Name and KeyValue, valued 0 to 14 in declaration
 * order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Action Type.
    /// </summary>
    public enum BudgetActionType
    {
        /// <summary>
        /// CheckIn is 0, so an unassigned field of this type reads as CheckIn rather than None.
        /// </summary>
        [EnumValueData(Name = "Check In", KeyValue = "CheckIn")]
        CheckIn,

        [EnumValueData(Name = "Start From Bid Request", KeyValue = "StartFromBidRequest")]
        StartFromBidRequest,

        [EnumValueData(Name = "Budget", KeyValue = "Budget")]
        Budget,

        [EnumValueData(Name = "Final Budget", KeyValue = "FinalBudget")]
        FinalBudget,

        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Clone", KeyValue = "Clone")]
        Clone,

        [EnumValueData(Name = "Renew As New Budget", KeyValue = "RenewAsNewBudget")]
        RenewAsNewBudget,

        [EnumValueData(Name = "Renew", KeyValue = "Renew")]
        Renew,

        [EnumValueData(Name = "Edit", KeyValue = "Edit")]
        Edit,

        [EnumValueData(Name = "Create Budget Clone", KeyValue = "CreateBudgetClone")]
        CreateBudgetClone,

        [EnumValueData(Name = "Renew Budget", KeyValue = "RenewBudget")]
        RenewBudget,

        /// <summary>
        /// CreateBudgetNew (11) and Create (12) are separate from New (4), just as
        /// CreateBudgetClone (9) is separate from Clone (5).
        /// </summary>
        [EnumValueData(Name = "Create Budget New", KeyValue = "CreateBudgetNew")]
        CreateBudgetNew,

        [EnumValueData(Name = "Create", KeyValue = "Create")]
        Create,

        [EnumValueData(Name = "Renew Only Crew Comp", KeyValue = "RenewOnlyCrewComp")]
        RenewOnlyCrewComp,

        /// <summary>
        /// None is the last member, with value 14 rather than 0. Code that needs no action must set
        /// it explicitly.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None
    }
}

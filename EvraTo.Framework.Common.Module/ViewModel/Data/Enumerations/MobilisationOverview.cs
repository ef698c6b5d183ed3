using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The figures of the planning manager's mobilisation overview that open a detail call-out or
    /// the crew schedule: dispensations, NAN responses, overdue contracts and contact status.
    /// The description is the call-out's header.
    /// </summary>
    public enum MobilisationOverview
    {
        Draft,

        Active,

        ExpiredOrExpiring,

        [EnumValueData(Name = "Awaiting Response")]
        AwaitingResponse,

        [EnumValueData(Name = "Due To Expire")]
        DueToExpire,

        Expired,

        TotalOverDue30,

        TotalOverDue15,

        TotalOverDue1,

        Extensions,

        TotalContacted,

        MobilisationSignOn
    }
}

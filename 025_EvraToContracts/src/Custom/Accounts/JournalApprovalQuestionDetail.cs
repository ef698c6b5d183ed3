/*
 * Describes one journal approval question with an id, a description and two flags, JaqIsQuestion
 * and JaqIsText, both of which default to false.
 */
#region References
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class JournalApprovalQuestionDetail
    {
        [DataMember]
        public string JaqId { get; set; }

        [DataMember]
        public string JaqDescription { get; set; }

        [DataMember]
        public bool JaqIsQuestion { get; set; }

        [DataMember]
        public bool JaqIsText { get; set; }
    }
}

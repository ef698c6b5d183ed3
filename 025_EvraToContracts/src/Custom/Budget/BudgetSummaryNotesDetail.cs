/*
 * Data contract for one note attached to a budget option, carrying the note id, the owning option
 * id, a free-text note type and the note text.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetSummaryNotesDetail
    {
        [DataMember]
        public string NoteId { get; set; }
        [DataMember]
        public string BudgetOptionId { get; set; }
        [DataMember]
        public string NoteType { get; set; }
        [DataMember]
        public string Notes { get; set; }
        public BudgetSummaryNotesDetail() { }

    }
}

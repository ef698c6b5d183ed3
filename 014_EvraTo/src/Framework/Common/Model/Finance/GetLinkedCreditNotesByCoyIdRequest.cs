/*
 * Carries only the accounting company id whose linked credit notes are requested.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetLinkedCreditNotesByCoyIdRequest
    {
        public string AccountingCompanyId { get; set; }
    }
}

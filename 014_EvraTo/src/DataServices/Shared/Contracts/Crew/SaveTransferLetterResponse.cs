/*
 * Returns the outcome of saving a transfer letter: a success flag, a message and the ID of the
 * saved salary-transfer record.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class SaveTransferLetterResponse
    {
        public bool IsSaveSuccesful { get; set; }

        public string Message { get; set; }

        public string CrewSalaryTransferId { get; set; }
    }
}

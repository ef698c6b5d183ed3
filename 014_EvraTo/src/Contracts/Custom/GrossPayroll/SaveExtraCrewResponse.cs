/*
 * Returns the ids from saving an extra crew entry and any error message.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class SaveExtraCrewResponse
    {
        public string PecId { get; set; }
        public string PpcId { get; set; }
        public string ErrorMessage { get; set; }
    }
}

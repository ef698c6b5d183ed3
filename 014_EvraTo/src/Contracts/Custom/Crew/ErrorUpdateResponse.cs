/*
 * Reports whether an update succeeded and, as free text, the error message.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class ErrorUpdateResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }
}

/*
 * Update outcome: a success flag and error message, plus the Ett_Id and Cvd_Id it concerns.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class APIUpdateResponse
    {
        public bool IsOperationSuccess { get; set; }

        public string ErrorMessage { get; set; }

        public string Ett_Id { get; set; }

        public string Cvd_Id { get; set; }
    }
}

using System.Linq;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Rule for validating a bank code in one country. Callers read BankCodeType to tell which code
    /// the regex applies to, and SkipRegexValidation to tell whether the regex should be ignored.
    /// </summary>
    public class CrewBankValidationResponse
    {
        /// <summary>
        /// [0]Id of the table record or entity
        /// </summary>
        public string CBV_ID { get; set; }

        /// <summary>
        /// [1]Country Id of the country from cnr_CountryRef entity
        /// </summary>
        public string CNT_ID { get; set; }

        /// <summary>
        /// [2]Indicates the IBAN code type - IBAN or SWIFT or Routing
        /// </summary>
        public int BankCodeType { get; set; }

        /// <summary>
        /// [3]Regex validation for the code
        /// </summary>
        public string RegexValidation { get; set; }

        /// <summary>
        /// [4]Skip the validation check
        /// </summary>
        public bool SkipRegexValidation { get; set; }

        /// <summary>
        /// [5] Warning Message
        /// </summary>
        public string WarningMessage { get; set; }
    }

}

/*
 * Returns an accrual print identifier, its print type and a validation message string.
 */
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccrualProcessResponse
    {
        public string AccrualPrintIdentifier { get; set; }
        public AccrualPrintType PrintType { get; set; }
        public string Validation { get; set; }
    }
}

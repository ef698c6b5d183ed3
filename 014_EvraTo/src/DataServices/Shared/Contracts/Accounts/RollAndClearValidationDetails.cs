/*
 * Returns a list of error message strings alongside a single IsPrintValid flag.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class RollAndClearValidationDetails
    {
        public List<string> ErrorMessage { get; set; }
        public bool IsPrintValid { get; set; }
    }
}

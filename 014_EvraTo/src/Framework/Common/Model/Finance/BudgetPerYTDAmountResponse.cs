/*
 * Response wrapping a status id, a list of BudgetPerYTDAmountDetails and an error message string;
 * the list starts null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class BudgetPerYTDAmountResponse
    {
        public string BghStatusId { get; set; }
        public List<BudgetPerYTDAmountDetails> AccAmountDetails { get; set; }
        public string ErrorMessage { get; set; }
    }
}

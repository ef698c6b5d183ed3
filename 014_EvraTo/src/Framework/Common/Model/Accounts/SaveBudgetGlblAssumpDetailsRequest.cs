/*
 * Pairs a list of budget global assumption details to save with a BudgetMaintainerHeaderRequest in
 * one save request.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.DtoClasses;

    public class SaveBudgetGlblAssumpDetailsRequest
    {
        public List<BudgetGlobalAssumptionDetailMain> DetailsToSave { get; set; }

        public BudgetMaintainerHeaderRequest HeaderRequest { get; set; }
    }
}

/*
 * Carries two integer counts, crew complement and budget details; unset ones read zero.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    public class BidRequestDetailToCreateOption
    {
        public int CrewComplementCount { get; set; }
        public int BudgetDetailsCount { get; set; }
    }
}

/*
 * Bundles onboard transaction rows with their column headers from the CrewOnBoard contracts; both
 * lists stay null until assigned.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.CrewOnBoard;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewOnboardTransactionDetails
    {
        public List<OnboardTransactionDetails> OnboardTransactionDetails { get; set; }

        public List<OBColumnHeader> OBColumnHeaders { get; set; }
    }
}

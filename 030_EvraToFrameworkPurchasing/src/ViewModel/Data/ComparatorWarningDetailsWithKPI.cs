/*
 * Pairs a ComparatorWarning with a KPI colour for display. ComparatorWarningTypeColor is
 * recomputed on every read from the warning's priority, so replacing ComparatorWarningDetails
 * changes the colour at the next read, though no change notification is raised.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class ComparatorWarningDetailsWithKPI
    {
        public KPI ComparatorWarningTypeColor
        {
            get
            {
                // High maps to red and Medium to orange; any other priority, or no warning at all,
                // maps to green.
                if (ComparatorWarningDetails != null)
                {
                    if (ComparatorWarningDetails.ComparatorWarningPriority == WarningPriority.High)
                    {
                        return KPI.KPIRed;
                    }
                    else if (ComparatorWarningDetails.ComparatorWarningPriority == WarningPriority.Medium)
                    {
                        return KPI.KPIOrange;
                    }
                    else
                    {
                        return KPI.KPIGreen;

                    }
                }
                else
                {
                    return KPI.KPIGreen;

                }
            }
        }
        public ComparatorWarning ComparatorWarningDetails
        {
            get; set;
        }

        public ComparatorWarningDetailsWithKPI(ComparatorWarning warningPriorityDetails)
        {
            ComparatorWarningDetails = warningPriorityDetails;
        }
    }
}

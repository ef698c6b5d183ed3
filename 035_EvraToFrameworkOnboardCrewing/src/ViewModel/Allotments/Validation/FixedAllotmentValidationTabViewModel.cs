/*
 * Shows the missing details for fixed allotments on a tab headed "FIXED", together with the vessel
 * currency. The constructor stores the list and the currency it is given. For each record with
 * entries in MissingDetail, it appends those entries to the record's MissingValues as " - item"
 * lines. It passes true as the last flag to its base, where the extra-allotment tab passes false.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments.Validation
{
    public class FixedAllotmentValidationTabViewModel : TabItemViewModel
    {
        #region Properties

        private string _vesselCurrency;

        /// <summary>
        /// Holds the currency string exactly as passed to the constructor; nothing here reads or
        /// changes it.
        /// </summary>
        public string VesselCurrency
        {
            get
            {
                return _vesselCurrency;
            }
            set
            {
                Set(() => VesselCurrency, ref _vesselCurrency, value);
            }
        }

        private List<AllotmentMissingDetail> _missingCrewDetails;
        public List<AllotmentMissingDetail> MissingCrewDetails
        {
            get
            {
                return _missingCrewDetails;
            }
            set
            {
                Set(() => MissingCrewDetails, ref _missingCrewDetails, value);
            }
        }

        #endregion

        #region Construct

        public FixedAllotmentValidationTabViewModel(INavigationContext context, List<AllotmentMissingDetail> missingCrewDetails, string vesselCurrency)
            : base(context, "FIXED", true, true)
        {
            MissingCrewDetails = missingCrewDetails;
            VesselCurrency = vesselCurrency;
            if (MissingCrewDetails != null && MissingCrewDetails.Any())
            {
                // Records are changed in place by appending to MissingValues. Starting from null,
                // items "Wage" and "Contract" become " - Wage\n - Contract\n", and records that
                // already carry text keep it, with the new lines added after.
                foreach (var missingCrew in MissingCrewDetails)
                {
                    if (missingCrew.MissingDetail != null && missingCrew.MissingDetail.Any())
                    {
                        foreach (var item in missingCrew.MissingDetail)
                        {
                            missingCrew.MissingValues = missingCrew.MissingValues + " - " + item + "\n";
                        }
                    }
                }
            }
        }

        #endregion
    }
}

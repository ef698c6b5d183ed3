/*
 * Shows the missing details for extra allotments on a tab headed "EXTRA". The constructor stores
 * the list it is given and, for each record with entries in MissingDetail, appends those entries
 * to the record's MissingValues as " - item" lines.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments.Validation
{
    public class ExtraAllotmentValidationTabViewModel : TabItemViewModel
    {
        #region Properties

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

        public ExtraAllotmentValidationTabViewModel(INavigationContext context, List<AllotmentMissingDetail> missingCrewDetails)
            : base(context, "EXTRA", true, false)
        {
            MissingCrewDetails = missingCrewDetails;
            if (MissingCrewDetails != null && MissingCrewDetails.Any())
            {
                // The records are the caller's own objects, so their MissingValues are changed in
                // place. Text is appended rather than replaced, so starting from null, items
                // "Rank" and "DOB" give " - Rank\n - DOB\n", and passing the same records again
                // would append the lines a second time.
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

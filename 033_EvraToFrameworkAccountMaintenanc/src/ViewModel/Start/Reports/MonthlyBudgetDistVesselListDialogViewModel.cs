/*
 * Holds the vessel list and note shown by the monthly budget distribution dialog. Both come from
 * the caller through Refresh rather than being fetched here. Each refresh discards the previous
 * list and builds a new collection from the dictionary passed in, and Cleanup clears it.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class MonthlyBudgetDistVesselListDialogViewModel : BaseNavigationViewModel
    {

        private string _monthlyDistNote;
        public string MonthlyDistNote
        {
            get { return _monthlyDistNote; }
            set { Set(() => MonthlyDistNote, ref _monthlyDistNote, value); }
        }


        private SpecialisedObservableCollection<FleetVesselsResponse> _fleetVesselsList;
        public SpecialisedObservableCollection<FleetVesselsResponse> FleetVesselsList
        {
            get { return _fleetVesselsList; }
            set { Set(() => FleetVesselsList, ref _fleetVesselsList, value); }
        }

        public MonthlyBudgetDistVesselListDialogViewModel() : base()
        {

        }
        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with "VesDetails" holding a
        /// List&lt;FleetVesselsResponse&gt; and "Note" holding a string. A missing key throws
        /// KeyNotFoundException and a wrong type throws InvalidCastException.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // A null parameter skips base.Refresh as well. Any other non-dictionary parameter
            // skips the data load but still reaches base.Refresh.
            if (parameter != null)
            {
                var passedParameter = parameter as Dictionary<string, object>;
                if (passedParameter != null)
                {
                    // The old collection is cleared and dropped before a new one is assigned, so
                    // bindings receive a fresh instance.
                    if (FleetVesselsList != null)
                    {
                        FleetVesselsList.Clear();
                        FleetVesselsList = null;
                    }
                    var response = (List<FleetVesselsResponse>)passedParameter["VesDetails"];

                    FleetVesselsList = new SpecialisedObservableCollection<FleetVesselsResponse>();
                    FleetVesselsList.AddRange(response);
                    MonthlyDistNote = (string)passedParameter["Note"];
                    // Raised explicitly so the view refreshes even when the new note equals the
                    // old one, because Set would not notify in that case.
                    RaisePropertyChanged(() => MonthlyDistNote);


                }

                base.Refresh(parameter);
            }
        }
        public override void Cleanup()
        {
            if (_fleetVesselsList is not null)
            {
                _fleetVesselsList.Clear();
                _fleetVesselsList = null;
            }
            base.Cleanup();
        }

    }

}

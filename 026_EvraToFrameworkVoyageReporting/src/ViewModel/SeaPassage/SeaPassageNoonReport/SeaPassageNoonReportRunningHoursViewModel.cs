/*
 * Shows a noon report's running hours as a list of VoyageRunningHourViewModel items. The
 * constructor stores _plaId, CanEditView and _canValidate, and turns on the important note only
 * for the sea passage activity. SetChildOject takes a NoonReportDetailsViewModel and builds a new
 * VoyageRunningHourCollectionViewModel from its VoyageRunningHourList, passing _canValidate to the
 * collection. ClearAllIsDirty and Cleanup reset dirty flags on the items. Unlike the other
 * children, Cleanup keeps the list instead of setting it to null.
 */
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportRunningHoursViewModel : BaseViewModel, INoonReportChild
    {
        /// <summary>
        /// Read only by the constructor check that decides IsImportantNoteVisible.
        /// </summary>
        private string _plaId;

        /// <summary>
        /// Set only by the constructors. Its value is read each time SetChildOject builds a new
        /// collection.
        /// </summary>
        private bool _canValidate;
        private VoyageRunningHourCollectionViewModel _runningHoursList;
        public VoyageRunningHourCollectionViewModel RunningHoursList
        {
            get => _runningHoursList;
            set => Set(() => RunningHoursList, ref _runningHoursList, value);
        }


        private bool _canEditView;

        public bool CanEditView
        {
            get => _canEditView;
            set => Set(() => CanEditView, ref _canEditView, value);
        }

        private bool _isImportantNoteVisible;
        public bool IsImportantNoteVisible
        {
            get => _isImportantNoteVisible;
            set => Set(() => IsImportantNoteVisible, ref _isImportantNoteVisible, value);
        }
        public SeaPassageNoonReportRunningHoursViewModel(INavigationContext context, string plaId, bool canEditView, bool canValidate = true)
            : base(context)
        {
            _plaId = plaId;
            CanEditView = canEditView;
            _canValidate = canValidate;

            // The note shows only when _plaId is not blank and equals the key value of
            // SeaPassageActivityType.SeaPassage. A null, empty or whitespace id, or any other
            // activity key, leaves the note hidden.
            if (!string.IsNullOrWhiteSpace(_plaId) && _plaId.Equals(EnumsHelper.GetKeyValue(SeaPassageActivityType.SeaPassage)))
            {
                IsImportantNoteVisible = true;
            }
        }

        public SeaPassageNoonReportRunningHoursViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext
                .DesignContext())
        {

            // Sample values for the designer. Every sample row gets Daily 20 and Previous 10.
            int dailyRunningHours = 20;
            int previousRunningHours = 10;
            if (IsInDesignMode)
            {
                CanEditView = true;
                _canValidate = true;
                // The designer data goes through the same SetChildOject path as run-time data,
                // with null previous details, which this class never reads.
                SetChildOject(new NoonReportDetailsViewModel(new NoonReportDetails()
                {
                    VoyageRunningHourList = new System.Collections.Generic.List<VoyageRunningHour>()
                    {
                        new VoyageRunningHour()
                        { PartName ="ME1", Daily = dailyRunningHours, Previous = previousRunningHours  },
                        new VoyageRunningHour()
                        { PartName ="ME2", Daily = dailyRunningHours, Previous = previousRunningHours  },
                        new VoyageRunningHour()
                        { PartName ="ME3", Daily = dailyRunningHours, Previous = previousRunningHours  },
                        new VoyageRunningHour()
                        { PartName ="DG1", Daily = dailyRunningHours, Previous = previousRunningHours  },
                        new VoyageRunningHour()
                        { PartName ="DG2", Daily = dailyRunningHours, Previous = previousRunningHours  },
                        new VoyageRunningHour()
                        { PartName ="DG3", Daily = dailyRunningHours, Previous = previousRunningHours  },
                        new VoyageRunningHour()
                        { PartName ="SG1", Daily = dailyRunningHours, Previous = previousRunningHours  },
                        new VoyageRunningHour()
                        { PartName ="TG1", Daily = dailyRunningHours, Previous = previousRunningHours  }
                    }
                }, NavigationContext), null, false);
                // Each item gets a GetMaxTimeInHours delegate that returns 15 for any entity. It
                // has to be in place before ValidateRunningHoursItems runs on the next line.
                RunningHoursList.ToList().ForEach(obj => obj.GetMaxTimeInHours = entity =>
                {
                    return 15;
                });
                RunningHoursList.ValidateRunningHoursItems();
            }
        }

        public System.Threading.Tasks.Task BindLookupsAsync(System.Threading.CancellationToken token)
        {
            return System.Threading.Tasks.Task.FromResult<object>(null);
        }

        public void SetChildOject(object parameter, Contracts.Custom.VoyageReporting.PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // A parameter of any other type leaves RunningHoursList unchanged.
            if (parameter is NoonReportDetailsViewModel obj)
            {
                // When the list is null, the current RunningHoursList is kept, which may still be
                // null.
                if (obj.VoyageRunningHourList != null)
                {
                    // Each call replaces the collection with a new one, so rows from an earlier
                    // call are not carried over.
                    RunningHoursList = new VoyageRunningHourCollectionViewModel(NavigationContext, _canValidate);
                    // Each VoyageRunningHour record is wrapped in its own
                    // VoyageRunningHourViewModel, in the source list's order.
                    RunningHoursList.AddRange(obj.VoyageRunningHourList.Select(runningHour => new VoyageRunningHourViewModel(runningHour, NavigationContext)));
                }
            }
        }

        public void ClearAllIsDirty()
        {
            // Clears the flag on every item through a ToList copy. The collection's own flag is
            // not cleared here.
            if (RunningHoursList != null) RunningHoursList.ToList().ForEach(obj => obj.ClearIsDirty());
        }

        public override void Cleanup()
        {
            // Skips the work when the list is null or has no items. Otherwise it clears the flag
            // on each item and then on the collection itself.
            if (RunningHoursList is not null && RunningHoursList.Any())
            {
                RunningHoursList.ToList().ForEach(x => x.ClearIsDirty());
                RunningHoursList.ClearIsDirty();
            }

            base.Cleanup();
        }
    }
}

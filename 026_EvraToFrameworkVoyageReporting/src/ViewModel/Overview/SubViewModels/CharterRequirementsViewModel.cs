/*
 * Loads the charter requirements for one voyage activity and exposes them with the charter name
 * and a leisure-vessel flag. The class is marked obsolete and starts hidden. Reset releases the
 * current token, creates a new one, and awaits Refresh with an empty requirements object. Refresh
 * does not read that object: it fetches by the activity id stored at construction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Overview.SubViewModels
{
    [Obsolete("This class is not used anymore.")]
    public class CharterRequirementsViewModel : BaseDetailsViewModel<VoyageCharterRequirements>
    {
        private string _activityId;
        private bool _isLeisureVessel;
        private VoyageCharterRequirements _requirements;
        private string _charterName;

        public bool IsLeisureVessel
        {
            get { return _isLeisureVessel; }
            set
            {
                Set(() => IsLeisureVessel, ref _isLeisureVessel, value);
            }
        }

        public VoyageCharterRequirements Requirements
        {
            get { return _requirements; }
            set
            {
                if (Set(() => Requirements, ref _requirements, value))
                {
                    RaisePropertyChanged("Requirements");
                }
            }
        }

        public string CharterName
        {
            get { return _charterName; }
            set { Set(() => CharterName, ref _charterName, value); }
        }

        public CharterRequirementsViewModel(string activityId, bool isLeisureVessel)
        {
            IsVisible = false;
            _activityId = activityId;
            IsLeisureVessel = isLeisureVessel;
        }

        protected override async Task Refresh(VoyageCharterRequirements entity, CancellationToken token)
        {
            Requirements = await VMService.DataService.VesselServiceCoreAPI.GetCharterRequirementsForVoyageActivity(_activityId, token);
            // Written to the field directly, so the CharterName setter, and with it any change
            // notification from Set, is not run.
            _charterName = _requirements.CharterName;
        }

        /// <summary>
        /// Declared async void, so callers cannot await this reload or catch its exceptions.
        /// </summary>
        protected override async void Reset()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await Refresh(new VoyageCharterRequirements(), token);
        }
    }
}

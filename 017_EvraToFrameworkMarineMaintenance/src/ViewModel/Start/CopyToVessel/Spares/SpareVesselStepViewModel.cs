/*
 * Vessel selection step. It hosts a CommonCopyToVesselViewModel for picking vessels. On Next it
 * synchronises SharedData.SelectedVessels with the picks by VesselId, keeping the existing request
 * entries, and any mapping on them, for vessels that stay selected. Later steps then work on that
 * collection.
 */
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Spares
{
    public class SpareVesselStepViewModel : WizardStepViewModel<SpareCopyToVesselViewModel>
    {
        /// <summary>
        /// Child picker, created in the constructor with RaiseCommandChanges so a change in
        /// selection re-evaluates Next; it is cleaned up with this step.
        /// </summary>
        CommonCopyToVesselViewModel _vesselsView;
        public CommonCopyToVesselViewModel VesselsView
        {
            get
            {
                return _vesselsView;
            }
            set
            {
                Set(() => VesselsView, ref _vesselsView, value);
            }
        }

        #region constructors
        public SpareVesselStepViewModel(INavigationContext context, System.Action commandChangesAction, SpareCopyToVesselViewModel sharedObject) : base(context, "Vessel Mapping", commandChangesAction, sharedObject, 1)
        {
            InitialiseVesselsView();
        }

        public SpareVesselStepViewModel() : base(NavigationContext.DesignContext(), "Vessel Mapping", null, null, 1)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        public override void GoNext()
        {
            // Example of the sync: previously {A, B}, now picked {B, C}; A is removed, B is kept
            // untouched, and C is added as a new request.
            if (SharedData != null && _vesselsView != null)
            {
                var vessels = _vesselsView.GetSelectedVessels();
                if (vessels != null && vessels.Any())
                {
                    // The collection is created lazily on the first Next that has picks.
                    if(SharedData.SelectedVessels == null)
                    {
                        SharedData.SelectedVessels = new Common.ViewModel.SpecialisedObservableCollection<Common.Module.ViewModelBase.CopyToVesselRequestViewModel>(NavigationContext);
                    }
                    if (SharedData.SelectedVessels != null)
                    {
                        // Vessels in the shared list whose id is no longer among the picks.
                        var removeVessels = SharedData.SelectedVessels.Where(x => !vessels.Select(y => y.VesselId).Contains(x.VesselId));
                        if (removeVessels != null && removeVessels.Any())
                        {
                            SharedData.SelectedVessels.RemoveRange(removeVessels);
                        }
                        // Evaluated after the removal, against the remaining shared entries, so
                        // vessels already present are not added twice.
                        var newVessels = vessels.Where(x => !SharedData.SelectedVessels.Select(y => y.VesselId).Contains(x.VesselId));
                        if (newVessels != null && newVessels.Any())
                        {
                            SharedData.SelectedVessels.AddRange(newVessels.Select(vessel =>
                            {
                                // New entries take the built date as Lastdate, falling back to
                                // today when none is known, and have CopyJobToVessel set to true.
                                return new CopyToVesselRequestViewModel(new EvraTo.Contracts.Custom.PMSLibrary.CopyToVesselRequest
                                {
                                    Lastdate = vessel.BuiltDate ?? System.DateTime.Today.Date,
                                    VesselId = vessel.VesselId,
                                    VesselName = vessel.VesselName
                                }, NavigationContext)
                                { CopyJobToVessel = true };
                            }));
                        }
                    }
                    // Runs only when at least one vessel was picked, after the collection has been
                    // updated.
                    SharedData.SubscribeSelectionChanged();
                }
            }
            base.GoNext();
        }

        public override bool CanGoNext()
        {
            // Next depends only on the picker having at least one selected vessel; base rules are
            // not consulted here.
            return _vesselsView != null && _vesselsView.VesselList != null && _vesselsView.VesselList.SelectedVesselsCount > 0;
        }
        public override bool Validate()
        {
            return base.Validate();
        }

        private void InitialiseVesselsView()
        {
            if (_vesselsView == null)
            {
                VesselsView = new CommonCopyToVesselViewModel(NavigationContext, RaiseCommandChanges);
            }
        }

        #region disposable 
        public override void Cleanup()
        {
            if (_vesselsView != null)
            {
                // The child is cleaned up and dropped before base cleanup.
                _vesselsView.Cleanup();
                _vesselsView = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

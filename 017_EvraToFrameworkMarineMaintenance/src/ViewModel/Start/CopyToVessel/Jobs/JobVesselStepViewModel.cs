/*
 * First step of the job copy-to-vessel wizard, where target vessels are picked in a
 * CommonCopyToVesselViewModel. Next is enabled once that view reports at least one selected
 * vessel. The view is given RaiseCommandChanges, so each pick re-evaluates Next. GoNext brings
 * SharedData.SelectedVessels into line with the picks. It removes vessels no longer picked and
 * adds a copy request for each newly picked vessel. Vessels that stay picked keep their existing
 * request objects.
 */
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using System.Collections.Generic;
using System;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs
{
    public class JobVesselStepViewModel : WizardStepViewModel<JobCopyToVesselViewModel>
    {
        private CommonCopyToVesselViewModel _vesselsView;
        public CommonCopyToVesselViewModel VesselsView
        {
            get
            {
                return _vesselsView;
            }
            set
            {
                Set(nameof(VesselsView), ref _vesselsView, value);
            }
        }
        public JobVesselStepViewModel(INavigationContext context, Action commandChangesAction, JobCopyToVesselViewModel sharedObject)
            : base(context, "Vessel Mapping", commandChangesAction, sharedObject, 1)
        {

            // The vessel picker must exist before CanGoNext is asked. Without it, Next stays
            // disabled.
            InitialiseVesselsView();
        }

        public JobVesselStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Vessel Mapping", null, null, 1)
        {
            if (IsInDesignMode)
            {
            }
        }


        public override void GoNext()
        {
            if (SharedData != null && _vesselsView != null)
            { 
                // When nothing is picked, the shared vessel list is left as it was and only
                // base.GoNext runs.
                List<MappingVesselDetailsViewModel> selectedVessels = _vesselsView.GetSelectedVessels();

                if(selectedVessels != null && selectedVessels.Any())
                {

                    if (SharedData.SelectedVessels == null)
                    {
                        // Created lazily on the first Next that has picks, using the step's
                        // navigation context.
                        SharedData.SelectedVessels = new SpecialisedObservableCollection<CopyToVesselRequestViewModel>(NavigationContext);

                    }
                    if (SharedData.SelectedVessels != null)
                    {
                        // Existing requests whose VesselId is not among the picks. For example,
                        // shared {A, B} with picks {B, C} gives removed {A}.
                        var removed = SharedData.SelectedVessels.Where(x => !selectedVessels.Select(y => y.VesselId).Contains(x.VesselId));
                        if (removed != null && removed.Any())
                        {
                            SharedData.SelectedVessels.RemoveRange(removed);
                        }

                        // Evaluated after the removal, against the remaining shared vessels. With
                        // the example above, added is {C}, and B keeps its existing request and
                        // whatever was mapped to it.
                        var added = selectedVessels.Where(x => !SharedData.SelectedVessels.Select(y => y.VesselId).Contains(x.VesselId));
                        if (added != null && added.Any())
                        {
                            // Each new request is marked CopyJobToVessel = true and carries the
                            // picked vessel's id and name. Lastdate falls back to today's date
                            // when BuiltDate is null.
                            SharedData.SelectedVessels.AddRange(added
                                .Select((vessel) =>
                                        new CopyToVesselRequestViewModel(

                                            new CopyToVesselRequest()
                                            {
                                                Lastdate = vessel.BuiltDate?? DateTime.Today.Date, //This is just a placeholder
                                                VesselId = vessel.VesselId,
                                                VesselName = vessel.VesselName
                                            }, NavigationContext) { CopyJobToVessel = true }));
                        }

                    }
                    // Called after the shared list has been updated. The shared data then tracks
                    // selection on the current set of vessels.
                    SharedData.SubscribeSelectionChanged();
                }
                
               

            }
            base.GoNext();
        }
        public override bool CanGoNext()
        {
            // Reads the selected count straight from the picker's vessel list, so Next follows the
            // ticks even before GoNext has copied them into the shared data.
            return _vesselsView != null
                && _vesselsView.VesselList != null
                && _vesselsView.VesselList.SelectedVesselsCount > 0;
        }

        public override bool Validate()
        {
            return base.Validate();
        }

        #region PMS Map Component Button
        private void ExtrtactParameters(PMSLibraryNavigationParameter parameter)
        {
            if (parameter != null)
            {

            }
        }

        #endregion
        private void InitialiseVesselsView()
        {
            // Creates the picker only once. Going through the VesselsView setter raises a property
            // change so the view binds to it.
            if (_vesselsView == null)
            {
                VesselsView = new CommonCopyToVesselViewModel(NavigationContext, RaiseCommandChanges);
            }
        }

        public override void Cleanup()
        {
            if (_vesselsView != null)
            {
                // The picker is cleaned before its reference is dropped, then the base cleanup
                // runs.
                _vesselsView.Cleanup();
                _vesselsView = null;
            }
            base.Cleanup();
        }
    }
    }

/*
 * Drives a dialog that adds or edits one sea-passage navigation synopsis entry. Refresh reads the
 * navigation parameter into an editable detail view model (blank for add, a field-by-field copy
 * for edit), loads the vessel header, then fills the synopsis and current lookup lists and
 * preselects the entries stored on the detail. Every property change on that detail re-evaluates
 * the save command, which is enabled only while the detail is dirty. Save validates, passes the
 * edited entity to the caller's callback and closes. Cleanup detaches the change handler and
 * releases the held view models and lists.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public class AddEditNavigationSynopsisDialogViewModel : BaseNavigationViewModel
    {
        #region -Fields-

        /// <summary>
        /// Callback taken from the navigation parameter; Save hands it the edited entity, so the
        /// caller decides what persisting means.
        /// </summary>
        private Action<object> _saveAction;
        private string _vesselId;
        /// <summary>
        /// Editable detail; its PropertyChanged is subscribed in ExtractParameters and unsubscribed
        /// in Cleanup.
        /// </summary>
        private SeaPassageNoonSynopsisDetailViewModel _sharedObject;
        private List<Lookup> _synopsisTypes;
        private List<Lookup> _currentTypes;
        private SeaPassageEventHeaderDetailViewModel _seaPassageHeader;
        private VesselHeaderDetailViewModel _vesselHeader;
        private RelayCommand _saveCommand;

        #endregion

        #region -Public Properties-

        public SeaPassageNoonSynopsisDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        public List<Lookup> SynopsisTypes
        {
            get { return _synopsisTypes; }
            set { Set(() => SynopsisTypes, ref _synopsisTypes, value); }
        }

        public List<Lookup> CurrentTypes
        {
            get { return _currentTypes; }
            set { Set(() => CurrentTypes, ref _currentTypes, value); }
        }

        public SeaPassageEventHeaderDetailViewModel SeaPassageHeader
        {
            get { return _seaPassageHeader; }
            set { Set(() => SeaPassageHeader, ref _seaPassageHeader, value); }
        }

        public VesselHeaderDetailViewModel VesselHeader
        {
            get { return _vesselHeader; }
            set { Set(() => VesselHeader, ref _vesselHeader, value); }
        }

        /// <summary>
        /// Created on first access; its enabled state is rechecked through RaiseCommandChanges
        /// whenever the shared detail changes.
        /// </summary>
        public RelayCommand SaveCommand =>
            _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #region -Constructor-
        public AddEditNavigationSynopsisDialogViewModel() : base(string.Empty, string.Empty, null) { }
        #endregion

        #region -Overrides-

        /// <summary>
        /// Parameters are extracted first because the header load needs _vesselId and the lookup
        /// load writes selections onto SharedObject.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            AddIsBusy();
            try
            {
                // Releases the previous token before taking a new one; only the lookup call
                // receives it, the vessel header refresh does not.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                await GetVesselHeaderDetail(_vesselId);
                await GetPosAttributeLookupList(token);
            }
            catch (OperationCanceledException)
            {
                // Ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after the finally block, so the start mark is set whether the loads completed
            // or were cancelled, after selections were assigned.
            SharedObject.SetStartMarkDirty();
        }

        /// <summary>
        /// Refreshes this dialog's own save command before the base class handles its commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is refused while a load has the dialog marked busy.
        /// </summary>
        public override bool CanClose()
        {
            return IsBusy == false;
        }

        public override void Cleanup()
        {
            if (_sharedObject != null)
            {
                // Unsubscribing before cleanup stops later change events on the detail from
                // calling back into a dialog being torn down.
                _sharedObject.PropertyChanged -= OnSharedObjectPropertyChanged;

                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (_synopsisTypes != null)
            {
                _synopsisTypes.Clear();
                _synopsisTypes = null;
            }

            if (_currentTypes != null)
            {
                _currentTypes.Clear();
                _currentTypes = null;
            }

            if (_vesselHeader != null)
            {
                _vesselHeader.Cleanup();
                _vesselHeader = null;
            }

            if (_seaPassageHeader != null)
            {
                _seaPassageHeader.Cleanup();
                _seaPassageHeader = null;
            }

            _saveCommand = null;
            _saveAction = null;

            base.Cleanup();
        }
        #endregion

        #region -Private Methods-

        /// <summary>
        /// Both lookup codes are requested in one call and the result is split by matching each
        /// item's LongDescription to the code's description; items matching neither are dropped.
        /// </summary>
        private async Task GetPosAttributeLookupList(CancellationToken token)
        {
            var _attributeLookupTypes = new List<Lookup>();
            // Empty lists are set first so bindings see empty lists if the call is cancelled or
            // returns nothing.
            SynopsisTypes = new List<Lookup>();
            CurrentTypes = new List<Lookup>();

            try
            {
                _attributeLookupTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                                        new List<PosAttributeLookupCode>()
                                            {
                                                PosAttributeLookupCode.SeaPassageNoonSynopsis,
                                                PosAttributeLookupCode.SeaPassageNoonSynopsisSIGNIFICANTCURRENTIsCurrent
                                            },
                                        token);
            }
            catch (OperationCanceledException)
            {
                // Ignored
            }

            if (_attributeLookupTypes != null && _attributeLookupTypes.Any())
            {
                _attributeLookupTypes.ForEach(
                    type =>
                    {
                        if (type.LongDescription == PosAttributeLookupCode.SeaPassageNoonSynopsis.GetDescription())
                        {
                            SynopsisTypes.Add(type);
                        }
                        else if (type.LongDescription == PosAttributeLookupCode.SeaPassageNoonSynopsisSIGNIFICANTCURRENTIsCurrent.GetDescription())
                        {
                            CurrentTypes.Add(type);
                        }
                    });

                // Fresh list instances are assigned because adding to the existing lists raises no
                // change notification, and Set only notifies on a different reference.
                SynopsisTypes = new List<Lookup>(SynopsisTypes);
                CurrentTypes = new List<Lookup>(CurrentTypes);

                // Picks the lookup whose Identifier equals the stored id; with no match, as for a
                // new blank entry, the selection becomes null.
                SharedObject.SelectedCurrentType = CurrentTypes.Where(x => x.Identifier == SharedObject.PlkIdSignificantCurrent).FirstOrDefault();
                SharedObject.SelectedSynopsisType = SynopsisTypes.Where(x => x.Identifier == SharedObject.PlkIdType).FirstOrDefault();
            }
        }

        /// <summary>
        /// A parameter that is not a VoyageListParameter leaves the dialog's state untouched.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is VoyageListParameter parameters)
            {
                if (parameters.SharedObject == null)
                {
                    SharedObject = new SeaPassageNoonSynopsisDetailViewModel(new SeaPassageNoonSynopsisDetail(), NavigationContext);
                    Title = "Add Navigation Synopsis";
                }
                else
                {
                    // Edits go to a new detail built from copied fields, so the caller's object
                    // stays unchanged unless the save callback applies the result.
                    if (parameters.SharedObject is SeaPassageNoonSynopsisDetail _currentSeaPassageNoonSynopsisDetail)
                    {
                        SharedObject = new SeaPassageNoonSynopsisDetailViewModel(new SeaPassageNoonSynopsisDetail()
                        {
                            SpnId = _currentSeaPassageNoonSynopsisDetail.SpnId,
                            SpaId = _currentSeaPassageNoonSynopsisDetail.SpaId,
                            PosId = _currentSeaPassageNoonSynopsisDetail.PosId,
                            PlkIdType = _currentSeaPassageNoonSynopsisDetail.PlkIdType,
                            FromDate = _currentSeaPassageNoonSynopsisDetail.FromDate,
                            ToDate = _currentSeaPassageNoonSynopsisDetail.ToDate,
                            TimeDifference = _currentSeaPassageNoonSynopsisDetail.TimeDifference,
                            AvgSpeed = _currentSeaPassageNoonSynopsisDetail.AvgSpeed,
                            Comment = _currentSeaPassageNoonSynopsisDetail.Comment,
                            TypeName = _currentSeaPassageNoonSynopsisDetail.TypeName,
                            PlkIdSignificantCurrent = _currentSeaPassageNoonSynopsisDetail.PlkIdSignificantCurrent,
                            SignificantCurrent = _currentSeaPassageNoonSynopsisDetail.SignificantCurrent,
                            Effect = _currentSeaPassageNoonSynopsisDetail.Effect
                        }, NavigationContext, false);
                    }
                    // Set for any non-null SharedObject in the parameter, even one that is not a
                    // SeaPassageNoonSynopsisDetail and so leaves SharedObject unassigned here.
                    Title = "Edit Navigation Synopsis";
                }

                if (SharedObject != null)
                {
                    // The noon and previous report dates come from the parameter, not from the
                    // copied detail.
                    SharedObject.CurrentNoonDate = parameters.CurrentNoonDate;
                    SharedObject.PrevReportDate = parameters.PrevReportDate;
                    SharedObject.PropertyChanged += OnSharedObjectPropertyChanged;
                }

                _saveAction = parameters.AddEditAction;
                _vesselId = parameters.VesselId;
                SeaPassageHeader = parameters.SeaPassageEventHeaderDetail as SeaPassageEventHeaderDetailViewModel;
            }
        }

        private bool CanSave()
        {
            // Requires a detail with unsaved changes; a freshly opened dialog starts disabled
            // until something changes.
            return SharedObject != null && SharedObject.IsDirty;
        }

        /// <summary>
        /// Nothing happens when validation fails, and the dialog stays open for correction.
        /// </summary>
        private void Save()
        {
            if (SharedObject.Validate())
            {
                if (_saveAction != null)
                {
                    // The success alert is raised before the callback runs, so it appears even if
                    // the callback then fails.
                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} saved successfully", "Navigation Synopsis"));
                    _saveAction(_sharedObject.Entity);
                }
                else
                {
                    // With no callback supplied, an error alert is shown, but the dialog still
                    // closes below.
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} save failed", "Navigation Synopsis"));
                }

                CloseAfterSave();
            }
        }

        /// <summary>
        /// Reacts to every property name, so any edit re-evaluates CanSave.
        /// </summary>
        private void OnSharedObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused across refreshes; only its VesselId
            // is updated.
            if(VesselHeader == null)
            {
                VesselHeader = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeader.VesselId = vesselId;
            // Adds a busy mark of its own for the header refresh, separate from the one Refresh
            // already holds.
            AddIsBusy();
            await VesselHeader.RefreshDetail();
            RemoveIsBusy();
        }
        #endregion
    }
}

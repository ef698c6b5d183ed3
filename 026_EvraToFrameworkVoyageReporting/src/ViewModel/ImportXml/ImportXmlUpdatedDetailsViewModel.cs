/*
 * Shows a list of updated record details passed in through a navigation parameter and lets the
 * user pick which ones to send back to the screen that opened it. RefreshAsync reads the
 * VoyageListParameter and builds the voyage activity and port detail child view models from it.
 * When a vessel id is given but neither a vessel header nor port details exist yet, it loads both
 * from services in parallel. Incoming records are copied with selection cleared, and each copy's
 * selection change re-checks the save command; saving broadcasts the collection and then calls
 * CloseAfterSave.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public class ImportXmlUpdatedDetailsViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set by RefreshAsync and read again by SaveReports for its ParentId, so a save needs a
        /// prior refresh with a VoyageListParameter.
        /// </summary>
        private VoyageListParameter _parameter;
        private RelayCommand _saveCommand = null;

        private PortActivityDetailsViewModel _portDetails;
        private VoyageActivityReportViewModel _voyageActivity;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private SpecialisedObservableCollection<ExternalUpdatedRecordDetail> _updatedRecordDetails;
        private string _eventType;

        #endregion Fields

        #region Commands

        /// <summary>
        /// Created on first access; CanSaveReports decides whether it is enabled, and
        /// RaiseCommandChanges makes the UI ask again.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveReports, CanSaveReports));

        #endregion Commands

        #region Bind able properties

        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        public VoyageActivityReportViewModel VoyageActivity
        {
            get { return _voyageActivity; }
            set { Set(() => VoyageActivity, ref _voyageActivity, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public SpecialisedObservableCollection<ExternalUpdatedRecordDetail> UpdatedRecordDetails
        {
            get { return _updatedRecordDetails; }
            set { Set(() => UpdatedRecordDetails, ref _updatedRecordDetails, value); }
        }

        public string EventType
        {
            get { return _eventType; }
            set { Set(() => EventType, ref _eventType, value); }
        }

        #endregion Bind able properties

        #region Constructor

        public ImportXmlUpdatedDetailsViewModel() : base("Updates", "Updated details for event.", null)
        {
            // In the designer a design navigation context and a sample event type are supplied so
            // the view has data to render.
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                EventType = "FAOP"; 
            }
        }

        #endregion Constructor

        #region Base Overrides

        public override async Task RefreshAsync(object parameter)
        {
            // The as-cast yields null for any other parameter type, and every block below checks
            // for that, so such a parameter changes nothing.
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null && _parameter.VoyageActivity != null)
            {
                VoyageActivity = new VoyageActivityReportViewModel(_parameter.VoyageActivity, NavigationContext);
            }
            if (_parameter != null && _parameter.PortDetails != null)
            {
                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
            }
            // The service loads run only when PortDetails was not already built from the
            // parameter; for example, a parameter carrying PortDetails sets it at the line above,
            // so this test fails and no port lookup is made.
            if (_parameter != null && string.IsNullOrWhiteSpace(_parameter.VesselId) == false && VesselHeaderDetail == null && PortDetails == null)
            {
                // The current token is released and a fresh one is created, and only the port
                // lookup receives it; the vessel header refresh takes no token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await Task.WhenAll(
                    GetVesselHeaderDetail(_parameter.VesselId),
                    SetPortDetailsAsync(_parameter.PosId, token));
            }
            if (_parameter != null)
            {
                EventType = _parameter.EventType;
            }

            // The is-check guarantees the as-cast below is non-null.
            if (_parameter != null && _parameter.SharedObject != null && _parameter.SharedObject is SpecialisedObservableCollection<ExternalUpdatedRecordDetail>)
            {
                var updateDetails = _parameter.SharedObject as SpecialisedObservableCollection<ExternalUpdatedRecordDetail>;
                // Each refresh builds a new collection of copies, so ticking a row never alters
                // the caller's records and every row starts unselected.
                UpdatedRecordDetails = new SpecialisedObservableCollection<ExternalUpdatedRecordDetail>();
                updateDetails.ToList().ForEach(x =>
                {
                    var exRecord = new ExternalUpdatedRecordDetail
                    {
                        DisplayText = x.DisplayText,
                        Index = x.Index,
                        IsSelected = false,
                        PropertyName = x.PropertyName,
                        SectionName = x.SectionName,
                        ShipsureDisplayValue = x.ShipsureDisplayValue,
                        ShipsureValue = x.ShipsureValue,
                        UpdatedDisplayValue = x.UpdatedDisplayValue,
                        UpdatedValue = x.UpdatedValue
                    };

                    UpdatedRecordDetails.Add(exRecord);
                });

                if (UpdatedRecordDetails.Any())
                {
                    // Each copy's selection change calls RaiseCommandChanges, so the save
                    // command's enabled state follows the user's ticks.
                    UpdatedRecordDetails.ToList().ForEach(x => x.OnIsSelectedChanged += RaiseCommandChanges);
                }
            }
        }

        /// <summary>
        /// Re-queries the save command before letting the base class refresh its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The header view model is built once and then reused; only its VesselId changes before it
        /// is refreshed under the busy indicator.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// A cancelled request is swallowed and leaves response null, so PortDetails keeps its
        /// current value; the busy count is decremented in every case through finally.
        /// </summary>
        private async Task SetPortDetailsAsync(string posId, System.Threading.CancellationToken token)
        {
            PortActivityDetails response = null;

            AddIsBusy();
            try
            {
                response = await VMService
                                    .DataService
                                    .VesselServiceCoreAPI
                                    .GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }

        #endregion Base Overrides

        #region Methods

        private bool CanSaveReports()
        {
            // False before a refresh and after Cleanup, when the collection is null, and false
            // when no row is ticked; true once at least one row is selected.
            return UpdatedRecordDetails != null && UpdatedRecordDetails.Any(x => x.IsSelected);
        }

        private void SaveReports()
        {
            // The whole collection is sent, unselected rows included, with ParentId as the token,
            // so only recipients registered with that token receive it.
            Messenger.Default.Send(UpdatedRecordDetails, _parameter.ParentId);
            CloseAfterSave();
        }

        public override void Cleanup()
        {
            // Each child is cleaned up and then cleared through its property setter, so bindings
            // are notified that it is gone; the base cleanup runs last.
            if (UpdatedRecordDetails != null)
            {
                UpdatedRecordDetails.Cleanup();
                UpdatedRecordDetails = null;
            }

            if (VoyageActivity != null)
            {
                VoyageActivity.Cleanup();
                VoyageActivity = null;
            }

            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            base.Cleanup();
        }

        #endregion Methods
    }
}

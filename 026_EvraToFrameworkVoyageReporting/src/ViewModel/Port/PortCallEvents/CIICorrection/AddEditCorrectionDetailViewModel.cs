/*
 * A view model for adding or editing one CII correction record for a vessel. Refresh reads the
 * voyage parameter and loads the vessel header, unit types, activity types and consumption rows in
 * parallel. It then loads the existing record by FcdId, or starts a new one, and copies any stored
 * values onto the matching consumption rows. Saving copies the consumption rows into the record's
 * entity and calls its Save. Its SaveExecuted event then uploads attachments under the saved
 * FcdId, clears dirty flags, sends the refresh message and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class AddEditCorrectionDetailViewModel : BaseNavigationViewModel
    {
        #region variables
        /// <summary>
        /// Kept between refreshes: a null parameter on a later Refresh reuses this value instead of
        /// clearing it.
        /// </summary>
        public VoyageListParameter _parameter;
        /// <summary>
        /// Copied from _parameter.VesselId on each Refresh that has a parameter. A blank value
        /// skips all lookup loading.
        /// </summary>
        public string _vesselId;
        #endregion

        #region Observable Collections
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private DocumentDetailCollectionViewModel _items;
        private SpecialisedObservableCollection<PosAttributeLookupDetail> _unitTypes;
        private SpecialisedObservableCollection<Lookup> _activityTypes;
        private SpecialisedObservableCollection<PosEventFuelCorrectionAttributeDetailViewModel> _consumptionList;
        #endregion

        #region View Model Properties
        /// <summary>
        /// The record being edited. It is replaced on every Refresh, and its PropertyChanged and
        /// SaveExecuted events drive command state and the closing sequence.
        /// </summary>
        private PosEventFuelCorrectionDetailViewModel _cIIDetails;

        private DateTime _startDate;

        private DateTime _endDate;

        private decimal _startReading;

        private decimal _endReading;

        private decimal _distance;

        private string _remark;
        #endregion

        #region Constructors
        /// <summary>
        /// The base constructor gets the same text twice, so both values read "Add Correction
        /// Details" even when an existing record is opened for editing.
        /// </summary>
        public AddEditCorrectionDetailViewModel() : base("Add Correction Details", "Add Correction Details")
        { }
        #endregion

        #region Properties  
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        public SpecialisedObservableCollection<PosAttributeLookupDetail> UnitTypes
        {
            get { return _unitTypes; }
            set { Set(() => UnitTypes, ref _unitTypes, value); }
        }
        public SpecialisedObservableCollection<Lookup> ActivityTypes
        {
            get { return _activityTypes; }
            set { Set(() => ActivityTypes, ref _activityTypes, value); }
        }
        public SpecialisedObservableCollection<PosEventFuelCorrectionAttributeDetailViewModel> ConsumptionList
        {
            get { return _consumptionList; }
            set { Set(() => ConsumptionList, ref _consumptionList, value); }
        }
        public PosEventFuelCorrectionDetailViewModel CIIDetails
        {
            get { return _cIIDetails; }
            set { Set(() => CIIDetails, ref _cIIDetails, value); }
        }
        public DateTime StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }
        public DateTime EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }
        public decimal StartReading
        {
            get { return _startReading; }
            set { Set(() => StartReading, ref _startReading, value); }
        }
        public decimal EndReading
        {
            get { return _endReading; }
            set { Set(() => EndReading, ref _endReading, value); }
        }
        public decimal Distance
        {
            get { return _distance; }
            set { Set(() => Distance, ref _distance, value); }
        }
        public string Remark
        {
            get { return _remark; }
            set { Set(() => Remark, ref _remark, value); }
        }
        #endregion
        #region Navigation Methods

        /// <summary>
        /// A non-null parameter that is not a VoyageListParameter sets _parameter to null through
        /// the as-cast, so the method returns after any lookups without creating CIIDetails.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _parameter = parameter as VoyageListParameter;
            }
            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
            }
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var token = GetCurrentCancellationToken();
                // The four loads run together under one token, although GetVesselHeaderDetail
                // takes none. They must finish before GetCorrectionDetails, because its merge
                // reads ConsumptionList. If the vessel id is blank, ConsumptionList stays unset
                // and no stored values are merged.
                await Task.WhenAll(GetVesselHeaderDetail(), GetPosAttributeLookupAsync(token), GetActivityTypes(token), GetConsumptionList(token));
            }
            // Everything below dereferences _parameter, so without it no record, change tracking
            // or attachments are set up.
            if (_parameter == null)
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(_parameter.FcdId))
            {
                var token = GetCurrentCancellationToken();
                await GetCorrectionDetails(token);
            }
            else
            {
                // No FcdId means a new record. It is tied only to the parameter's PosId and the
                // current vessel id.
                CIIDetails = new PosEventFuelCorrectionDetailViewModel(NavigationContext);
                CIIDetails.PosId = _parameter.PosId;
                CIIDetails.VesId = _vesselId;
            }
            #region ChnageTracker 
            // Runs only after CIIDetails holds its final instance, whether loaded or new, so the
            // tracking and event handlers attach to the object the view edits.
            CIIDetails.SetStartMarkDirty();
            CIIDetails.PropertyChanged += CIIDetails_PropertyChanged;
            CIIDetails.SaveExecuted += CIIDetails_SaveExecuted;
            #endregion
            #region Attachments
            // Uses the parameter's FcdId, which is blank for a new record. UploadAttachments later
            // replaces that SourceId with the id returned by the save.
            InitialiseAttachments(_parameter.FcdId, _parameter.VesselId);
            #endregion
        }

        /// <summary>
        /// An FcdId on the saved record means it now exists on the server, so attachments are
        /// uploaded before closing. Otherwise the view closes straight away. The upload task is not
        /// awaited here, and it runs ClosingActions itself when done.
        /// </summary>
        private void CIIDetails_SaveExecuted(object sender, Common.Events.EventArgs<bool> e)
        {
            var de = sender as PosEventFuelCorrectionDetailViewModel;
            if (de != null && !string.IsNullOrWhiteSpace(de.FcdId))
            {
                var ij = UploadAttachments(de.FcdId);
            }
            else
            {
                ClosingActions();
            }
        }

        /// <summary>
        /// Sets Items.Parameters.SourceId to the saved id first, so attachments added while the
        /// record was new are filed under it. A cancelled upload is swallowed, and ClosingActions
        /// still runs after the busy flag is removed.
        /// </summary>
        private async Task UploadAttachments(string fcdId)
        {
            // Adding Busy flag
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(fcdId))
                {
                    Items.Parameters.SourceId = fcdId;
                    await Items.UploadAttachments(_vesselId, fcdId, DataServices.Shared.Enumerations.Document.DocumentCategory.ConsumptionCorrectionReport, null);
                }
                else
                {
                    ClosingActions();
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Removing Busy Flag
                RemoveIsBusy();
            }

            ClosingActions();
        }
        /// <summary>
        /// Clears the attachment dirty flags before closing. The "RefreshCIICorrection" message
        /// with true is sent only when the record has an FcdId, so listeners refresh only after a
        /// record exists.
        /// </summary>
        private void ClosingActions()
        {
            ClearDirtyItems();
            if (CIIDetails != null && !string.IsNullOrWhiteSpace(CIIDetails.FcdId))
            {
                Messenger.Default.Send(true, "RefreshCIICorrection");
            }
            CloseAfterSave();
            
        }
        /// <summary>
        /// ToList takes a snapshot of the attachment items before each one clears its own dirty
        /// flag.
        /// </summary>
        private void ClearDirtyItems()
        {
            if (Items != null && Items.Any())
                Items.ToList().ForEach(item => item.ClearIsDirty());
        }
        /// <summary>
        /// Raise commands as and when required.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The save command is created lazily, so a call made before the view first reads
            // SaveCorrectionCommand has nothing to refresh.
            if (_saveCorrectionCommand != null)
                _saveCorrectionCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Get vessel header detail.
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once and reused on later refreshes. Only its
            // VesselId is updated before RefreshDetail.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;

            // Adding Busy Flag
            AddIsBusy();

            await VesselHeaderDetail.RefreshDetail();

            // Removing Busy Flag
            RemoveIsBusy();
        }
        /// <summary>
        /// Initialise Attachements
        /// </summary>
        private void InitialiseAttachments(string fcdId, string vesselId)
        {
            // The collection is built once with the consumption correction report category and
            // this form's id. Later calls only update SourceId and VesselId and refresh it.
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = fcdId,
                    VesselId = vesselId,
                    DocumentSubModule = DataServices.Shared.Enumerations.Common.SubModule.DynamicLookupAttachements,
                    Category = DataServices.Shared.Enumerations.Document.DocumentCategory.ConsumptionCorrectionReport,
                    EtxId = FormId.AddCorrectionDetailFormId
                });

                // Hook in the buttons to the document events.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            Items.Parameters.SourceId = fcdId;
            Items.Parameters.VesselId = vesselId;
            Items.Refresh();

        }
        #endregion
        #region Command
        #region Navigate Vessel Command
        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        private void NavigateVessel()
        {
            // The guard checks the parameter's VesselId, but the call passes _vesselId. Refresh
            // copies the first into the second, so both hold the same value.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId, false, false);
            }
        }
        #endregion

        #region Get Lookup Methods
        /// <summary>
        /// Unlike the other loaders, this one sets no busy flag. A cancelled, empty or null result
        /// leaves UnitTypes null rather than an empty collection.
        /// </summary>
        private async Task GetPosAttributeLookupAsync(CancellationToken token)
        {
            List<PosAttributeLookupDetail> result = null;
            var lookupCodes = new List<string> { DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.CorrectionUnit) };
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
                // Purposely dumped as cancellationtoken is used.
            }
            if (result != null && result.Any())
            {
                // The result is filtered again to the CorrectionUnit lookup code, the only code
                // requested, so any rows for other codes are dropped.
                UnitTypes = new SpecialisedObservableCollection<PosAttributeLookupDetail>(NavigationContext, result.Where(x => x.LookupCode == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.CorrectionUnit)).ToList());
            }
            else
            {
                UnitTypes = null;
            }
        }
        /// <summary>
        /// Asks for the fuel correction activity type attributes mapped to this vessel. Each row is
        /// reduced to a Lookup with only Identifier and Description.
        /// </summary>
        private async Task GetActivityTypes(CancellationToken token)
        {
            List<Lookup> result = null;
            var lookupCodes = new List<DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode> { DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.PosEventFuelCorrectionActivityType };

            // Adding Busy flag
            AddIsBusy();

            try
            {
                // Calling WCF Client method
                result = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeBasedOnParamMapping(new GetPosAttributeBasedOnParamMappingRequest
                {
                    LstLookupCodes = lookupCodes,
                    VesId = _vesselId
                },
                    token
                );
            }
            catch (OperationCanceledException)
            {
                // Purposely dumped as cancellationtoken is used.
            }
            finally
            {
                // Removing Busy flag
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                ActivityTypes = new SpecialisedObservableCollection<Lookup>(NavigationContext, result.Select(x => new Lookup { Identifier = x.Identifier, Description = x.Description }));

            }
            else
            {
                ActivityTypes = null;
            }
        }
        /// <summary>
        /// Each returned entity is wrapped in its own row view model so the view can edit it. A
        /// cancelled or empty result sets ConsumptionList to null, and later the save then sends no
        /// attribute details.
        /// </summary>
        private async Task GetConsumptionList(CancellationToken token)
        {
            List<PosEventFuelCorrectionAttributeDetail> result = null;

            // Adding Busy flag
            AddIsBusy();

            try
            {
                // Calling WCF Client method
                result = await VMService.DataService.VesselServiceCoreAPI.GetFuelCorrectionConsumptionList(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // Purposely dumped as cancellationtoken is used.
            }
            finally
            {
                // Removing Busy flag
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                
                ConsumptionList = new SpecialisedObservableCollection<PosEventFuelCorrectionAttributeDetailViewModel>(NavigationContext, result.Select(x => new PosEventFuelCorrectionAttributeDetailViewModel(x, NavigationContext)));
            }
            else
            {
                ConsumptionList = null;
            }
        }
        /// <summary>
        /// Cancellation and a null result both fall back to a new record built the same way as the
        /// no-FcdId path in Refresh.
        /// </summary>
        private async Task GetCorrectionDetails(CancellationToken token)
        {
            PosEventFuelCorrectionDetail result = null;

            // Adding Busy flag
            AddIsBusy();

            try
            {
                // Calling WCF Client method
                result = await VMService.DataService.VesselServiceCoreAPI.GetCIICorrectionDetails(new GetCIICorrectionDetailsRequest
                {
                    FcdId = _parameter.FcdId,
                    VesId = _vesselId
                }, token);
            }
            catch (OperationCanceledException)
            {
                // Purposely dumped as cancellationtoken is used.
            }
            finally
            {
                // Removing Busy flag
                RemoveIsBusy();
            }
            if (result != null)
            {
                CIIDetails = new PosEventFuelCorrectionDetailViewModel(result, NavigationContext);
            }
            else
            {
                CIIDetails = new PosEventFuelCorrectionDetailViewModel(NavigationContext);
                CIIDetails.PosId = _parameter.PosId;
                CIIDetails.VesId = _vesselId;
            }
            // Stored attribute values are copied onto the consumption rows, because the rows, not
            // CIIDetails.AttributeDetails, are what the view edits and what the save sends back.
            if (CIIDetails != null && CIIDetails.AttributeDetails != null && CIIDetails.AttributeDetails.Any() && ConsumptionList != null && ConsumptionList.Any())
            {
                foreach (PosEventFuelCorrectionAttributeDetailViewModel consumption in ConsumptionList)
                {
                    foreach (PosEventFuelCorrectionAttributeDetail attribute in CIIDetails.AttributeDetails)
                    {
                        // A row matches when both the correction type attribute and the fuel type
                        // agree. For example, a row with type A and fuel F takes FcdId, FcaId and
                        // NumericValue from the stored attribute with type A and fuel F. Rows with
                        // no match keep their loaded values, and when several attributes match,
                        // the last one in the list wins.
                        if (consumption.PlkIdFuelCorrectionTypeAttribute == attribute.PlkIdFuelCorrectionTypeAttribute && consumption.PlkIdFuelType == attribute.PlkIdFuelType)
                        {
                            consumption.FcdId = attribute.FcdId;
                            consumption.FcaId = attribute.FcaId;
                            consumption.NumericValue = attribute.NumericValue;
                        }
                    }
                    
                }
            }
            
        }
        #endregion

        #region Save Vessel Details Command
        private RelayCommand _saveCorrectionCommand;
        public RelayCommand SaveCorrectionCommand { get { return _saveCorrectionCommand ?? (_saveCorrectionCommand = new RelayCommand(SaveCorrection, CanSaveCorrection)); } }
        /// <summary>
        /// Can Save Details.
        /// </summary>
        /// <returns></returns>
        private bool CanSaveCorrection()
        {
            // Saving is enabled only while the navigation context reports unsaved changes.
            // RaiseCommandChanges re-evaluates this whenever CIIDetails or the attachments change.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save Details.
        /// </summary>
        private void SaveCorrection()
        {
            // Must run before the save so that the edited consumption rows are written into the
            // entity that CIIDetails.Save sends.
            SetOtherDetailsBeforeSave();
            // The save is started without awaiting. Closing and the attachment upload happen
            // later, through the SaveExecuted handler.
            SaveCorrectionAsync();
        }

        private async Task SaveCorrectionAsync()
        {
            if (CIIDetails != null)
            {
                AddIsBusy();
                await CIIDetails.Save();
                RemoveIsBusy();
            }
        }
        private void SetOtherDetailsBeforeSave()
        {
            if (CIIDetails != null)
            {
                // Replaces the entity's attribute list with the entities behind the consumption
                // rows. These carry the FcdId and FcaId merged in GetCorrectionDetails for
                // existing values. An empty or missing list sends null rather than an empty list.
                CIIDetails.Entity.AttributeDetails = (ConsumptionList != null && ConsumptionList.Any()) ? ConsumptionList.Select(x => x.Entity).ToList() : null;
            }
        }
        #endregion

        private void CIIDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the record may change the dirty state, so the save command's
            // enabled state is re-checked.
            RaiseCommandChanges();
        }
        #endregion
        #region Cleanup
        /// <summary>
        /// Performs tasks needed when unloading.
        /// </summary>
        public override void Cleanup()
        {
            // Each child is released and its field set to null, so a later Refresh creates new
            // header, attachment and record objects. UnitTypes is only cleared, while the other
            // collections call Cleanup.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if(_items != null)
            {
                _items.Cleanup();
                _items = null;  
            }
            if (_unitTypes != null)
            {
                _unitTypes.Clear();
                _unitTypes = null;
            }
            if(_activityTypes != null)
            {
                _activityTypes.Cleanup();
                _activityTypes = null;
            }
            if (_consumptionList != null)
            {
                _consumptionList.Cleanup();
                _consumptionList = null;
            }
            if(_cIIDetails != null)
            {
                _cIIDetails.Cleanup();
                _cIIDetails = null; 
            }
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Drives a two-tab screen for importing SIRE inspections: the first tab lists inspections
 * available for import in a date range and lets the user confirm vessel, company, port, inspector,
 * type and status before saving one, and the second lists earlier imports and opens one.
 * Initialise sets the default range, builds the three lookup controls and starts the list, type
 * and status loads. Choosing an available inspection clears the form and pre-fills it from that
 * inspection, and Save stores it and then reloads the list. The view model listens to its own
 * PropertyChanged to react to tab and selection changes and to refresh the enabled state of the
 * Save and Search commands after every change.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Inspections;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.AddInspections
{
    /// <summary>
    /// Bindable state for both tabs, with lazily created commands and a handler on its own property
    /// changes that keeps the form and command states in step.
    /// </summary>
    class ImportInspectionViewModel : BaseNavigationViewModel
    {
        #region Private variables

        private SpecialisedObservableCollection<SireInspectionDetails> _newInspections;
        private SireInspectionDetails _selectedNewInspection;
        private SpecialisedObservableCollection<SireImportLogLight> _importedInspections;
        private SireImportLogLight _selectedImportedInspection;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Starts true because the first tab (index 0) shows new inspections; the handler
        /// recomputes it from the tab index.
        /// </summary>
        private bool _isNewInspectionsSelected = true;
        /// <summary>
        /// 0 is the new-inspections tab; any other value selects the previously-imported tab.
        /// </summary>
        private int _selectedTabIndex = 0;
        private MotoMocoVesselLookupConotrolViewModel _vesselLookupControl;
        private string _clientlName;
        private CompanyLookupControlViewModel _companyList;
        private DateTime? _inspectionDate;
        private PortLookupControlViewModel _portLookupControl;
        private List<InspectionMaintainerAttributeDetail> _sireTypes;
        /// <summary>
        /// Backing field of SireType; holds one entry of SireTypes, which ClearNewInspectionForm
        /// and GetCargoTypes reset to the first entry.
        /// </summary>
        private InspectionMaintainerAttributeDetail _syreType;
        private string _inspectorSurname;
        private string _inspectorForename;
        private List<Lookup> _inspectionStatuses;
        private Lookup _inspectionStatus;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _openInspectionCommand;

        #endregion Private variables

        #region Public variables

        public SpecialisedObservableCollection<SireInspectionDetails> NewInspections
        {
            get { return _newInspections; }
            set { Set(() => NewInspections, ref _newInspections, value); }
        }
        public SireInspectionDetails SelectedNewInspection
        {
            get { return _selectedNewInspection; }
            set { Set(() => SelectedNewInspection, ref _selectedNewInspection, value); }
        }

        public SpecialisedObservableCollection<SireImportLogLight> ImportedInspections
        {
            get { return _importedInspections; }
            set { Set(() => ImportedInspections, ref _importedInspections, value); }
        }

        public SireImportLogLight SelectedImportedInspection
        {
            get { return _selectedImportedInspection; }
            set { Set(() => SelectedImportedInspection, ref _selectedImportedInspection, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// Derived from SelectedTabIndex in the property-changed handler rather than set on its own
        /// at run time.
        /// </summary>
        public bool IsNewInspectionsSelected
        {
            get { return _isNewInspectionsSelected; }
            set { Set(() => IsNewInspectionsSelected, ref _isNewInspectionsSelected, value); }
        }
        public int SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set
            {
                Set(() => SelectedTabIndex, ref _selectedTabIndex, value);
            }
        }

        /// <summary>
        /// Vessel picker for the import form; its selection is cleared and pre-filled by name, and
        /// its selection callback re-evaluates the commands.
        /// </summary>
        public MotoMocoVesselLookupConotrolViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        public string ClientlName
        {
            get => _clientlName;
            set
            {
                Set(() => ClientlName, ref _clientlName, value);
            }
        }

        /// <summary>
        /// Company picker limited to SIRE inspection companies by the parameters built in
        /// Initialise.
        /// </summary>
        public CompanyLookupControlViewModel CompanyList
        {
            get => _companyList;
            set
            {
                Set(() => CompanyList, ref _companyList, value);
            }
        }
        public DateTime? InspectionDate
        {
            get
            {
                return _inspectionDate;
            }
            set
            {
                Set(() => InspectionDate, ref _inspectionDate, value);
            }
        }


        /// <summary>
        /// Port picker; filled from the inspection's port text and, if that finds nothing, from the
        /// vessel's recorded positions around the inspection date.
        /// </summary>
        public PortLookupControlViewModel PortLookupControl
        {
            get => _portLookupControl;
            set
            {
                Set(() => PortLookupControl, ref _portLookupControl, value);
            }
        }

        public List<InspectionMaintainerAttributeDetail> SireTypes
        {
            get { return _sireTypes; }
            set { Set(() => SireTypes, ref _sireTypes, value); }
        }
        public InspectionMaintainerAttributeDetail SireType
        {
            get
            {
                return _syreType;
            }
            set
            {
                Set(() => SireType, ref _syreType, value);
            }
        }

        public string InspectorSurname
        {
            get { return _inspectorSurname; }
            set { Set(() => InspectorSurname, ref _inspectorSurname, value); }
        }
        public string InspectorForename
        {
            get { return _inspectorForename; }
            set { Set(() => InspectorForename, ref _inspectorForename, value); }
        }

        public List<Lookup> InspectionStatuses
        {
            get { return _inspectionStatuses; }
            set { Set(() => InspectionStatuses, ref _inspectionStatuses, value); }
        }
        public Lookup InspectionStatus
        {
            get { return _inspectionStatus; }
            set { Set(() => InspectionStatus, ref _inspectionStatus, value); }
        }

        /// <summary>
        /// Created on first read and reused; CanSave keeps it disabled until every required lookup
        /// and text field is filled.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    () =>
                    {
                        Save();
                    },
                    CanSave));
            }
        }
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(
                    () =>
                    {
                        Cancel();
                    }));
            }
        }
        /// <summary>
        /// Enabled only while both dates are set and ToDate is strictly after FromDate.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(
                    () =>
                    {
                        Search();
                    }, CanSearch));
            }
        }
        public RelayCommand OpenInspectionCommand
        {
            get
            {
                return _openInspectionCommand ?? (_openInspectionCommand = new RelayCommand(
                    () =>
                    {
                        OpenInspection();
                    }));
            }
        }
        #endregion Public variables
        #region Constructors & Destructor

        /// <summary>
        /// Real default values are set in Initialise; the design-mode branch only gives the
        /// designer sample dates and the first tab.
        /// </summary>
        public ImportInspectionViewModel()
            : base("Import SIRE Inspection", "Import SIRE Inspection", new ResourceIcon("InspectionsGeometry"))
        {
            if (IsInDesignMode)
            {
                FromDate = DateTime.Today.AddMonths(-3);
                ToDate = DateTime.Today;

                SelectedTabIndex = 0;

                IsNewInspectionsSelected = true;
            }

            // Subscribes to its own notifications so that tab and selection changes drive the
            // loading and pre-filling below; Cleanup removes this handler.
            PropertyChanged += ImportInspectionViewModel_PropertyChanged;
        }

        #endregion Constructors & Destructor

        #region Private methods

        /// <summary>
        /// Runs for every property change raised by this object, including the ones it causes
        /// itself, so each assignment inside re-enters it; only the two cases below do work, and
        /// all changes end with a command refresh.
        /// </summary>
        private void ImportInspectionViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                switch (e.PropertyName)
                {
                    case nameof(SelectedTabIndex):
                        {
                            // Convert.ToBoolean on an int is false only for 0, so tab 0 gives true
                            // (new inspections) and tab 1 gives false, which then loads the import
                            // log.
                            IsNewInspectionsSelected = !Convert.ToBoolean(SelectedTabIndex);

                            if (!IsNewInspectionsSelected)
                            {
                                GetPreviouslyImportedSireInspections();
                            }

                            break;
                        }
                    case nameof(SelectedNewInspection):
                        {
                            // The form is cleared first so that fields from a previous selection
                            // never remain when the new one lacks a match, including when the
                            // selection becomes null.
                            ClearNewInspectionForm();

                            if (SelectedNewInspection != null)
                            {
                                InspectionDate = SelectedNewInspection.InspectionDate;

                                // SireTypes may still be loading when the first inspection is
                                // selected during Initialise, hence the null-conditional;
                                // GetCargoTypes sets the default itself once loaded.
                                SireType =  SireTypes?.FirstOrDefault();

                                // Vessel and company are matched by the trimmed names carried in
                                // the inspection; if no name matches, the picker stays empty and
                                // CanSave stays false.
                                VesselLookupControl.UpdateSelectionFromName(SelectedNewInspection.VesselName.Trim());
                                CompanyList.UpdateSelectionFromName(SelectedNewInspection.InspectionCompany.Trim());

                                // Started without awaiting, so the port is chosen after this
                                // handler returns, possibly after a remote lookup.
                                SetInspectionPort();
                            }
                            break;
                        }
                    
                }
                // Reached for every property, so any change on this object re-evaluates whether
                // Save and Search may run.
                RaiseChanges();
            }
            catch { }
        }

        /// <summary>
        /// Asks the UI to call CanSave and CanSearch again; needed because the commands do not
        /// track the properties they read.
        /// </summary>
        private void RaiseChanges()
        {
            SaveCommand.RaiseCanExecuteChanged();
            SearchCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// All three lookups need a selection, both inspector names need non-blank text, and an
        /// available inspection and a status must be chosen; SireType is not required.
        /// </summary>
        private bool CanSave()
        {
            return 
                VesselLookupControl != null && VesselLookupControl.SelectedItem != null 
                && CompanyList != null && CompanyList.SelectedItem != null 
                && PortLookupControl != null && PortLookupControl.SelectedItem != null
                && !string.IsNullOrWhiteSpace(InspectorSurname) && !string.IsNullOrWhiteSpace(InspectorForename)
                && SelectedNewInspection != null && InspectionStatus != null;
        }
        /// <summary>
        /// Reloads the available list after saving so it shows the server's current state, which
        /// also re-selects the first item and pre-fills the form again.
        /// </summary>
        private async Task Save() 
        {           
            await SaveSireInspection();
            await GetAvailableSireInspections();
        }
        private void Cancel()
        {
            ClearNewInspectionForm();
        }

        private bool CanSearch()
        {
            // CompareTo returns 1 only when ToDate is later, so equal dates give 0 and disable
            // Search; for example FromDate and ToDate both today fails.
            return _fromDate.HasValue && _toDate.HasValue && _toDate.Value.CompareTo(_fromDate.Value) == 1;
        }
        /// <summary>
        /// Resets busy and dirty flags and the form before reloading whichever list the current tab
        /// shows.
        /// </summary>
        private void Search()
        {
            ClearIsDirty();
            ClearIsBusy();

            ClearNewInspectionForm();

            if (!IsNewInspectionsSelected)
                GetPreviouslyImportedSireInspections();
            else
                GetAvailableSireInspections();

        }
        /// <summary>
        /// Needs an import log entry with a VstId; the vessel name and VesId become the menu item
        /// shown for the opened inspection.
        /// </summary>
        private void OpenInspection()
        {
            if (SelectedImportedInspection == null
               || string.IsNullOrWhiteSpace(SelectedImportedInspection.VstId))
                return;

            UserMenuItem item = new UserMenuItem
            {
                UserMenuItemType = UserMenuItemType.Inspection,
                DisplayText = SelectedImportedInspection.VesselName,
                Identifier = SelectedImportedInspection.VesId
            };

            // Passes the current date range along with the vessel and VstId so the existing
            // inspection opens in the inspection module.
            VMService.ModuleNavigationService.OfficeInspection.InspectionNavigateStartExisting(
                new OfficeInspectionsStartParameters(_fromDate, _toDate, SelectedImportedInspection.VesId,
                                                     SelectedImportedInspection.VstId, null, item, "", ""));
        }

        /// <summary>
        /// Extracts a port name from the free text of the inspection: a comma-separated value keeps
        /// its first part, e.g. "Rotterdam, Netherlands" gives "Rotterdam".
        /// </summary>
        private async Task SetInspectionPort()
        {

            string port = SelectedNewInspection.InspectionPort;

            string[] splitPort = port.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            if (splitPort != null && splitPort.Length > 1)
            {
                port = splitPort[0].Trim();
            }
            else
            {
                // Otherwise text split by a double space keeps the second part up to any "[", e.g.
                // "X  Rotterdam [NL]" gives "Rotterdam"; if neither split yields two parts, the
                // whole text is used as it is.
                splitPort = port.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries);

                if (splitPort != null && splitPort.Length > 1)
                {
                    splitPort = splitPort[1].Split(new string[] { "[" }, StringSplitOptions.RemoveEmptyEntries);
                    port = splitPort[0].Trim();
                }
            }

            if (!string.IsNullOrEmpty(port))
                await PortLookupControl.UpdateSelectionFromName(port);

            // When the name matched no port, falls back to the vessel's recorded positions around
            // the inspection date.
            if (PortLookupControl.SelectedItem == null)
                await GetInspectionPort();
        }
        /// <summary>
        /// Needs a selected inspection, an inspection date and a selected vessel, so it only runs
        /// after the pre-fill has matched the vessel.
        /// </summary>
        private async Task GetInspectionPort()
        {
            if (SelectedNewInspection == null || !InspectionDate.HasValue || VesselLookupControl.SelectedItem == null)
                return;

            var token = new CancellationToken();
            try
            {
                var vesselId = VesselLookupControl.SelectedItem.Entity.VesselId;

                // Requests up to 1000 position records, one page, from 7 days before to 7 days
                // after the inspection date.
                var _corePagedRequest = new CorePagedRequest<GetVesPosListRangePagedRequest>(new PagedRequest() { TotalRecords = 1000, PageSize = 1000, PageNumber = 1 },
                     new GetVesPosListRangePagedRequest()
                     {
                         VesselId = vesselId,
                         StartDate = InspectionDate.Value.AddDays(-7),
                         EndDate = InspectionDate.Value.AddDays(7)
                     }
                    );
                var ports = await VMService.DataService.VesselServiceCoreAPI.GetVesPosListRangePaged(_corePagedRequest, token);

                if (ports != null && ports.Result != null && ports.Result.Any())
                {
                    // Picks the first visit whose arrival day is on or before the inspection date
                    // and whose departure is on or after it; the arrival is cut to its date so an
                    // arrival later on the inspection day still counts.
                    var port = ports.Result.Where(x => x.DateOfArrival.HasValue && x.DateOfArrival.Value.Date <= InspectionDate && x.DateOfDeparture >= InspectionDate).FirstOrDefault();
                    if (port != null)
                        await PortLookupControl.UpdateSelectionFromId(port.FromPortId);
                }

            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Loads the vessel-type attribute list into SireTypes and defaults SireType to its first
        /// entry; any load error is swallowed, leaving SireTypes unchanged.
        /// </summary>
        private async Task GetCargoTypes()
        {
            var token = new CancellationToken();

            // AddIsBusy and RemoveIsBusy are paired through finally so the busy state is released
            // even when the call fails.
            AddIsBusy();

            try
            {
                var result = VMService.DataService.MaintainerService;

                var typeValues = new List<InspectionMaintainerAttribute> { InspectionMaintainerAttribute.VesselType };
                SireTypes = await result.GetInspectionMaintainerAttribute(typeValues, token);

            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if(SireTypes!=null && SireTypes.Any())
            SireType = SireTypes.First();
        }
       
        /// <summary>
        /// Loads the status options for the status picker; the argument passed as true is forwarded
        /// unchanged to the service.
        /// </summary>
        private async Task GetOMVInspectionStatuses()
        { 
            var token = new CancellationToken();

            AddIsBusy();

            try
            {
                InspectionStatuses = await VMService.DataService.OfficeInspectionService.GetOMVInspectionActionType(true, token);
            }
            catch (OperationCanceledException) {  }
            finally
            {
                RemoveIsBusy();
            }
        }
       
        /// <summary>
        /// FromDate and ToDate must have values here because .Value is read; Initialise sets them
        /// before the first call.
        /// </summary>
        private async Task GetAvailableSireInspections()
        {
            var token = new CancellationToken();
            try
            {
                var sireInspections = await VMService.DataService.VesselServiceCoreAPI.RetrieveSireInspections(new RetrieveSireInspectionsRequest() { StartDate = FromDate.Value, EndDate = ToDate.Value, OfficeId=null }, token);
                if (sireInspections != null && sireInspections.Any())
                {
                    NewInspections = new SpecialisedObservableCollection<SireInspectionDetails>(sireInspections);
                    // Selecting the first result triggers the pre-fill in the property-changed
                    // handler, which relies on the lookup controls already existing.
                    SelectedNewInspection = NewInspections.First();
                }
                else
                {
                    NewInspections = null;

                    // A null result is treated as a failed retrieval and prompts the user to check
                    // the office's OCIMF credentials, while an empty list only clears the grid.
                    if (sireInspections == null)
                        VMService.DialogService.Alert("An error occurred retrieving outstanding Sire inspections, please confirm the correct OCIMF credentials are stored for your office.");
                }
            }
            catch (OperationCanceledException) { NewInspections = null; }
        }

        /// <summary>
        /// Loads the import log for the current date range and selects its first entry, or sets the
        /// list to null when nothing comes back.
        /// </summary>
        private async Task GetPreviouslyImportedSireInspections()
        {
            var token = new CancellationToken();
            try
            {
                var sireInspectionLogs = await VMService.DataService.VesselServiceCoreAPI.RetrieveSireInspectionImportLogs(new RetrieveSireInspectionImportLogsRequest() { StartDate = FromDate.Value, EndDate = ToDate.Value }, token);
                if (sireInspectionLogs != null && sireInspectionLogs.Any())
                {
                    ImportedInspections = new SpecialisedObservableCollection<SireImportLogLight>(sireInspectionLogs);
                    SelectedImportedInspection = ImportedInspections.First();
                }
                else
                    ImportedInspections = null;

            }
            catch (OperationCanceledException) { }            
        }

        private async Task SaveSireInspection()
        {
            // Checked again here because Save can be reached while a lookup selection has changed
            // since the command state was last refreshed.
            if (!CanSave()) return;

            AddIsBusy();
            var token = new CancellationToken();

            try
            {
                var inspection = new Contracts.Custom.Inspections.SireInspectionSaveParameters();

                inspection.DocumentKey = SelectedNewInspection.SireId;
                inspection.DocumentType = SelectedNewInspection.Type.ToString();
                // The selected type's ShortCode is sent as an integer, with 0 when no type or no
                // code exists; a non-numeric code makes Convert throw, which ends in the
                // save-failed warning below.
                inspection.VesselType = SireType == null || string.IsNullOrWhiteSpace(SireType.ShortCode) ? 0 : Convert.ToInt32(SireType.ShortCode);
                // The inspection date is sent as both the start and the end of the range; a
                // missing date throws and is handled by the general catch.
                inspection.FromDate = SelectedNewInspection.InspectionDate.Value;
                inspection.ToDate = SelectedNewInspection.InspectionDate.Value;
                inspection.VesselId = VesselLookupControl.SelectedItem.Entity.VesselId;
                inspection.CompanyId = CompanyList.SelectedItem.Entity.CompanyId;
                inspection.PortId = PortLookupControl.SelectedItem.Entity.PortIdentifier;
                inspection.SireStatusId = InspectionStatus.Identifier;
                inspection.SireStatus = InspectionStatus.Description;
                inspection.InspectorSurname = InspectorSurname;
                inspection.InspectorForename = InspectorForename;
                inspection.SiaId = SelectedNewInspection.SireOfficeId;
                inspection.CargoTypeId = SireType?.IalId;
                inspection.PortName = PortLookupControl.SelectedItem.Entity.PortName;

                var result = await VMService.DataService.VesselServiceCoreAPI.SaveSireInspection(inspection, token);

                // Success needs at least one record affected and a non-empty id in Result;
                // anything else is turned into an exception so it takes the same warning and
                // logging path as a service error.
                if (result != null && result.RecordsAffected > 0 && !string.IsNullOrEmpty(result.Result))
                {
                    string newInspectionId = result.Result;

                    VMService.DialogService.AlertOnUI(MessageType.Success, "Inspection Saved Successfully");

                }
                else
                {
                    throw new Exception("Sire save operation failed.");
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception err)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Inspection Save Failed");
                VMService.LoggerService.ErrorWithoutAlert("Error occurred saving sire inspection for key: " + SelectedNewInspection.SireId, err);
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Resets every import field; the vessel type goes back to the first entry rather than to
        /// null, and each lookup is only touched if it has been created.
        /// </summary>
        private void ClearNewInspectionForm()
        {
            try
            {
                if (VesselLookupControl != null) VesselLookupControl.SelectedItem = null;
                if (CompanyList != null) CompanyList.SelectedItem = null;
                if (PortLookupControl != null) PortLookupControl.SelectedItem = null;
                InspectorSurname = null;
                InspectorForename = null;
                InspectionStatus = null;
                if (SireTypes != null && SireTypes.Any())
                {
                    SireType = SireTypes.FirstOrDefault();
                }

                InspectionDate = null;
            }
            catch { }
        }

        /// <summary>
        /// Callback handed to the vessel lookup; the lookup's selection lives in the child view
        /// model and raises no change on this object, so the commands are refreshed here.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> item)
        {
            RaiseChanges();
        }

        private void SelectedCompanyChanged(BaseScrollItem<CompanySearchResponse> item)
        {
            RaiseChanges();
        }

        private void SelectedPortChanged(PortLookupWrapper item)
        {
            RaiseChanges();
        }

        #endregion Private methods

        #region Protected methods

        /// <summary>
        /// Adds nothing to the base refresh; the lists reload only through Search, Save or a tab
        /// change.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        /// <summary>
        /// The order matters: dates come first because the list load reads them, and the lookups
        /// are built before the loads because selecting the first inspection pre-fills them.
        /// </summary>
        protected override void Initialise()
        {
            try
            {
                // Default dates
                FromDate = DateTime.Today.AddMonths(-3);
                ToDate = DateTime.Today;

                SelectedTabIndex = 0;

                IsNewInspectionsSelected = true;

                // Import section...

                VesselLookupControl = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, SelectedVesselChanged, false);

                var companyParameters = new CompanyLookupParameters
                {
                    CompanyTypes = new List<CompanyTypeEnum>
                                                {
                                                    CompanyTypeEnum.SIREInspection
                                                }
                };

                CompanyList = new CompanyLookupControlViewModel(NavigationContext, companyParameters, SelectedCompanyChanged, false);

                PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, SelectedPortChanged, false);

                // load content
                GetAvailableSireInspections();

                GetCargoTypes();


                GetOMVInspectionStatuses();

                base.Initialise();
            }
            catch (Exception e)
            {
                // Logs any error raised while building the screen; loads already started continue
                // on their own.
                VMService.LoggerService.Error(string.Format("An error occurred initialising SIRE inspection details."), e.Message, e);
            }
        }

        public override void Cleanup()
        {
            // Removes the self-subscription from the constructor before the fields are dropped, so
            // later notifications no longer run the handler.
            PropertyChanged -= ImportInspectionViewModel_PropertyChanged;

            // Backing fields are cleared directly rather than through the properties, so no change
            // notifications fire during cleanup.
            if (_newInspections != null) _newInspections = null;
            if (_selectedNewInspection != null) _selectedNewInspection = null;
            if (_importedInspections != null) _importedInspections = null;
            if (_selectedImportedInspection != null) _selectedImportedInspection = null;
            if (_saveCommand != null) _saveCommand = null;
            if (_cancelCommand != null) _cancelCommand = null;
            if (_searchCommand != null) _searchCommand = null;
            if (_openInspectionCommand != null) _openInspectionCommand = null;

            base.Cleanup();
        }

        #endregion Protected methods

        #region Public methods
        /// <summary>
        /// Plain holder of inspection fields with backing fields and no logic of its own.
        /// </summary>
        public class NewInspection
        {
            private string _inspectionId;
            private DateTime _inspectionDate;
            private string _vesselName;
            private string _inspectionCompany;
            private string _port;
            private string _updatedBy;
            private DateTime _updatedOn;
            private string _sireId;
            private int _inspectiontype;

            public string InspectionId { get => _inspectionId; set => _inspectionId = value; }
            public DateTime InspectionDate { get => _inspectionDate; set => _inspectionDate = value; }
            public string VesselName { get => _vesselName; set => _vesselName = value; }
            public string InspectionCompany { get => _inspectionCompany; set => _inspectionCompany = value; }
            public string Port { get => _port; set => _port = value; }
            public string UpdatedBy { get => _updatedBy; set => _updatedBy = value; }
            public DateTime UpdatedOn { get => _updatedOn; set => _updatedOn = value; }
            public string SireId { get => _sireId; set => _sireId = value; }
            public int InspectionType { get => _inspectiontype; set => _inspectiontype = value; }
        }
    }
    #endregion Public methods

}

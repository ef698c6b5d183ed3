/*
 * Drives a dialog that adds a new oil brand record or edits an existing one. RefreshAsync reads
 * the navigation parameter to choose add or edit mode and sets the title. It then swaps in a fresh
 * cancellation token and loads the type and status lookups before it loads or creates the
 * OilBrandDetailsViewModel. Once that details model exists, this class listens to it for three
 * things: property changes re-evaluate SaveCommand, type changes reload categories, and a
 * successful save closes the dialog and messages the parent. Cleanup detaches those handlers and
 * releases each bound property.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.EntityWrapper.Generated;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.OilBrandMaintainer
{
    /// <summary>
    /// Navigation view model for the oil brand dialog; the base class supplies the title, busy
    /// counter, cancellation tokens and close behaviour used below.
    /// </summary>
    public class AddEditOilBrandDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Page scoped members

        // Flags
        private bool _isEdit;
        /// <summary>
        /// Used as the Messenger token when a save succeeds, so only recipients registered under
        /// this id are told to refresh.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Record to fetch in edit mode; it is ignored in add mode, and a blank value also falls
        /// back to creating a new record.
        /// </summary>
        private string _oilBrandId;
        #endregion Page scoped members

        #region Public Bindable Properties

        private OilBrandDetailsViewModel _oilBrandDetails;
        public OilBrandDetailsViewModel OilBrandDetails
        {
            get => _oilBrandDetails;
            set => Set(() => OilBrandDetails, ref _oilBrandDetails, value);
        }

        private List<OilGradeDetailsResponse> _oilGrades;
        public List<OilGradeDetailsResponse> OilGrades
        {
            get => _oilGrades;
            set => Set(() => OilGrades, ref _oilGrades, value);
        }

        /// <summary>
        /// Type rows sorted by description; an edited record's stored type is matched against their
        /// VlkParam1, not their VlkId.
        /// </summary>
        private List<VesAttributeLookupDetailResponse> _oilTypes;
        public List<VesAttributeLookupDetailResponse> OilTypes
        {
            get => _oilTypes;
            set => Set(() => OilTypes, ref _oilTypes, value);
        }

        /// <summary>
        /// Depends on the selected type; it is emptied and reloaded each time the type changes.
        /// </summary>
        private List<VesAttributeLookupDetailResponse> _oilCategories;
        public List<VesAttributeLookupDetailResponse> OilCategories
        {
            get => _oilCategories;
            set => Set(() => OilCategories, ref _oilCategories, value);
        }

        /// <summary>
        /// Created in Initialise; its selection callback writes ManufacturerId onto the details
        /// model.
        /// </summary>
        private CompanyLookupControlViewModel _manufacturer;
        public CompanyLookupControlViewModel Manufacturer
        {
            get => _manufacturer;
            set => Set(() => Manufacturer, ref _manufacturer, value);
        }

        private DocumentDetailCollectionViewModel _oilBrandAttachments;
        public DocumentDetailCollectionViewModel OilBrandAttachments
        {
            get => _oilBrandAttachments;
            set => Set(() => OilBrandAttachments, ref _oilBrandAttachments, value);
        }

        /// <summary>
        /// Built from the status lookup rows, with VlkId as the identifier and VlkName as the
        /// description.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _status;
        public SpecialisedObservableCollection<Lookup> Status
        {
            get => _status;
            set => Set(() => Status, ref _status, value);
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first access; CanSave is re-queried only through RaiseCommandChanges.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion Public Bindable Properties

        #region Constructor

        /// <summary>
        /// The initial title assumes add mode; SetTitle corrects it on refresh once the parameter
        /// is known.
        /// </summary>
        public AddEditOilBrandDetailsDialogViewModel() : base("Add Oil Brand", "Add Oil Brand")
        {
        }

        #endregion Constructor

        #region Initialisation

        protected override void Initialise()
        {
            // The lookup is restricted to the MAN company type only.
            CompanyLookupParameters parameters = new CompanyLookupParameters
            {
                CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.MAN },
            };

            // Created before base.Initialise so the base class already has the lookup when its own
            // setup runs.
            Manufacturer = new CompanyLookupControlViewModel(NavigationContext, parameters, OnManufacturerSelectionChanged, true);

            base.Initialise();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Parameters must be read before SetTitle, because the title depends on _isEdit.
            ExtractParameters(parameter);
            SetTitle();

            // Cancel any outstanding token
            ReleaseCurrentCancelationToken();

            // Create a new cancellation token for this call
            CancellationToken token = CreateCurrentCancelationToken();

            // Lookups load first so that OilTypes exists when GetOilBrandDetailsAsync matches the
            // stored type; in the reverse order an edited record would show no type selected.
            await GetAttributeLookupDetailsByLookupCode(token);
            await GetOilBrandDetailsAsync(token);
        }

        #endregion Initialisation

        #region Base overrides Members

        public override void RaiseCommandChanges()
        {
            // Null-conditional because the command may not have been created yet.
            _saveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #endregion Base overrides Members

        #region Public Methods
        /// <summary>
        /// Keeps ManufacturerId in step with the lookup: a cleared selection or one without an
        /// entity sets it to null, and nothing happens before the details model exists.
        /// </summary>
        private void OnManufacturerSelectionChanged(BaseScrollItem<CompanySearchResponse> companyResponse)
        {
            if (OilBrandDetails != null)
            {
                if (companyResponse != null && companyResponse.Entity != null)
                {
                    OilBrandDetails.ManufacturerId = companyResponse.Entity.CompanyId;
                }
                else
                {
                    OilBrandDetails.ManufacturerId = null;
                }
            }
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// AddIsBusy and RemoveIsBusy are paired through finally, so the busy count unwinds even on
        /// cancellation; a cancelled call leaves OilGrades unchanged.
        /// </summary>
        private async Task GetOilGradesDetailsAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                OilGrades = await VMService.DataService.ItemsAPI.GetOilGradesDetails(new OilGradeDetailsRequest(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetOilBrandDetailsAsync(CancellationToken token)
        {            
            // Edit mode needs both the flag and a non-blank id; otherwise a blank record is
            // created with Active status.
            if (_isEdit && !string.IsNullOrWhiteSpace(_oilBrandId))
            {
                OilBrandDetails response = null;
                AddIsBusy();

                try
                {
                    // If the call is cancelled, response stays null, so nothing below is bound and
                    // the dialog keeps whatever OilBrandDetails it already had.
                    response = await VMService.DataService.VesselServiceCoreAPI.GetOilBrandDetailsById(_oilBrandId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                
                if (response != null)
                {
                    OilBrandDetails = new OilBrandDetailsViewModel(response, NavigationContext, false);

                    if (!string.IsNullOrEmpty(response.ManufacturerId) && Manufacturer != null)
                    {
                        AddIsBusy();

                        try
                        {
                            // Sets the lookup from the stored id so the saved manufacturer is
                            // shown.
                            await Manufacturer.UpdateSelectionFromId(response.ManufacturerId);
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }

                    // Example: a stored Type of "X" selects the first type row whose VlkParam1 is
                    // "X"; if no row matches, SelectedOilType stays unset and no categories are
                    // loaded.
                    if (!string.IsNullOrEmpty(response.Type) && OilTypes != null && OilTypes.Any(x => string.Equals(x.VlkParam1, response.Type)))
                    {
                        OilBrandDetails.SelectedOilType = OilTypes.First(x => string.Equals(x.VlkParam1, response.Type));
                    }

                    // The type-change handler is attached only further down, so the category list
                    // for the loaded type is fetched by calling it directly.
                    if (!string.IsNullOrEmpty(response.CategoryId) && OilBrandDetails.SelectedOilType != null && !string.IsNullOrEmpty(OilBrandDetails.SelectedOilType.VlkId) && OilBrandDetails.SelectedOilType.VlkDataType != null)
                    {
                        await OnSelectedOilTypeChangedAction(OilBrandDetails.SelectedOilType);
                    }
                }
            }
            else
            {
                OilBrandDetails = new OilBrandDetailsViewModel(NavigationContext, false);
                // New records default to the Active status key.
                OilBrandDetails.VlkIdStatus = EnumsHelper.GetKeyValue(OilBrandStatus.Active);
            }

            if (OilBrandDetails != null)
            {
                // Called only after the record and its initial selections are in place.
                OilBrandDetails.SetStartMarkDirty();
                OilBrandDetails.SelectedOilTypeChangedAction += OnSelectedOilTypeChangedAction;
                OilBrandDetails.SaveExecuted += SaveExcuted;

                OilBrandDetails.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        private void SaveExcuted(object sender, EventArgs<bool> e)
        {
            // Only a save reporting true closes the dialog; a failed or null result leaves it
            // open.
            if (e != null && e.Data == true)
            {
                CloseAfterSave();

                Messenger.Default.Send(true, _parentId);
            }
        }

        /// <summary>
        /// Any property change on the details model re-queries CanSave, so the Save button enables
        /// once the record becomes dirty.
        /// </summary>
        private void RaiseSaveCommandChanges(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void ExtractParameters(object parameter)
        {
            // The "as" cast means any other parameter type leaves the previous flag and ids
            // unchanged.
            MarineMaintenanceParameter pParameters = parameter as MarineMaintenanceParameter;
            if (pParameters != null)
            {
                _parentId = pParameters.ParentId;
                _isEdit = pParameters.IsEdit;
                _oilBrandId = pParameters.OilBrandId;
            }
        }

        private void SetTitle()
        {
            if (_isEdit)
            {
                Title = "Edit Oil Brand";
            }
            else
            {
                Title = "Add Oil Brand";
            }
        }

        private bool CanSave()
        {
            // Only dirtiness gates the button; validation runs later, in Save.
            return OilBrandDetails != null && OilBrandDetails.IsDirty;
        }

        private async void Save()
        {
            // An invalid entity makes the click do nothing here; the details model performs the
            // save and reports through SaveExecuted.
            if (OilBrandDetails != null && OilBrandDetails.Entity != null && OilBrandDetails.Validate())
            {
                await OilBrandDetails.Save();
            }
        }

        private async Task GetAttributeLookupDetailsByLookupCode(CancellationToken token)
        {
            // All three lookup codes are fetched in one request; Distinct guards against duplicate
            // codes.
            var lookupCodes = new List<string>{
                EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.OilBrandCategory),
                EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.OilBrandType),
                EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.OilBrandStatus)
            };

            VesAttributeLookupDetailRequest request = new VesAttributeLookupDetailRequest
            {
                LookupCodes = new List<string>(lookupCodes.Distinct().ToList())
            };

            List<VesAttributeLookupDetailResponse> attributLookupResponse = null;

            AddIsBusy();

            try
            {
                attributLookupResponse = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null, cancelled or empty response leaves OilTypes and Status as they were.
            if (attributLookupResponse != null && attributLookupResponse.Any())
            {
                List<string> excludeOilType = new List<string>() { "GLAS00000385", "GLAS00000384" };
                // OilTypes gets only the rows under the type lookup code, except the two excluded
                // ids.
                OilTypes = attributLookupResponse.Where(x => !excludeOilType.Contains(x.VlkId) && string.Equals(x.VlkLookupCode, EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.OilBrandType))).Select(x => x).OrderBy(x => x.VlkDescription).ToList();

                // Example: status rows named "Inactive" and "Active" are listed as "Active", then
                // "Inactive".
                Status = new SpecialisedObservableCollection<Lookup>(NavigationContext, attributLookupResponse
                        .Where(x => string.Equals(x.VlkLookupCode, EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.OilBrandStatus)))
                        .Select(x => new Lookup
                        {
                            Identifier = x.VlkId,
                            Description = x.VlkName
                        }).OrderBy(x => x.Description).ToList());
            }
        }

        /// <summary>
        /// The old categories are dropped first, so a type that cannot have categories leaves
        /// OilCategories null rather than showing the previous type's list.
        /// </summary>
        async Task OnSelectedOilTypeChangedAction(VesAttributeLookupDetailResponse oilType)
        {
            if (OilCategories != null && OilCategories.Any())
            {
                OilCategories.Clear();
                OilCategories = null;
            }

            if (OilBrandDetails != null && OilBrandDetails.CanSelectCategory && oilType != null && oilType.VlkDataType != null && !string.IsNullOrEmpty(oilType.VlkId))
            {
                AddIsBusy();

                try
                {
                    // Categories are requested by param2 equal to the type's VlkId, using a newly
                    // created current token.
                    OilCategories = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new VesAttributeLookupDetailRequest { param2 = oilType.VlkId }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // The stored category is preselected only in edit mode, and only if it appears in
                // the freshly loaded list.
                if (_isEdit && !string.IsNullOrEmpty(OilBrandDetails.CategoryId) && OilCategories != null && OilCategories.Any(x => string.Equals(x.VlkId, OilBrandDetails.CategoryId)))
                {
                    OilBrandDetails.SelectedOilCategory = OilCategories.First(x => string.Equals(x.VlkId, OilBrandDetails.CategoryId));
                }
            }
        }

        /// <summary>
        /// Handlers are removed before the details model is cleaned up and nulled, so it cannot
        /// call back into this dialog afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (OilBrandDetails != null)
            {
                OilBrandDetails.PropertyChanged -= RaiseSaveCommandChanges;
                OilBrandDetails.SelectedOilTypeChangedAction -= OnSelectedOilTypeChangedAction;
                OilBrandDetails.SaveExecuted -= SaveExcuted;

                OilBrandDetails.Cleanup();
                OilBrandDetails = null;
            }

            if (OilGrades != null)
            {
                OilGrades.Clear();
                OilGrades = null;
            }

            if (OilTypes != null)
            {
                OilTypes.Clear();
                OilTypes = null;
            }

            if (OilCategories != null)
            {
                OilCategories.Clear();
                OilCategories = null;
            }

            if (OilBrandAttachments != null)
            {
                OilBrandAttachments.Cleanup();
                OilBrandAttachments = null;
            }

            if (Manufacturer != null)
            {
                Manufacturer.Cleanup();
                Manufacturer = null;
            }

            if (Status != null)
            {
                Status.Cleanup();
                Status = null;
            }

            // Clearing the field means any later access to SaveCommand would build a new command.
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion Private Methods
    }
}

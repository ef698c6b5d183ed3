/*
 * Loads and saves the COVID vaccine details attached to one crew document. RefreshAsync reads the
 * document id, crew id, view mode and document name from a parameter dictionary. It then awaits
 * the vaccine type and provider lookup tables before fetching the stored details, so the stored
 * ids can be matched against lists that are already filled. If no stored record exists, a blank
 * detail view model tied to the document id is created and edit mode is off. Save validates, hands
 * persistence to the detail view model, and on success closes the page and broadcasts messages so
 * other screens can reload.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
   /// <summary>
   /// The field-level editing lives in VaccineDetails; this page owns the lookup lists, busy state,
   /// cancellation and the save command around it.
   /// </summary>
   public class CrewDocumentVaccineDetailsViewModel: BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Crew document id; while it is null or empty GetVaccineDetails does nothing and
        /// VaccineDetails stays null, which keeps Save disabled.
        /// </summary>
        private string _crdId;
        /// <summary>
        /// Read from the refresh parameter and used only in the message sent after a successful
        /// save.
        /// </summary>
        private string _crewId;
        private string _documentName;
        private List<TableAttribute> _vaccineTypeList;
        private List<TableAttribute> _vaccineProviderList;
        private bool _isInViewMode;
        /// <summary>
        /// True only when GetVaccineDetails found a stored record for the document.
        /// </summary>
        private bool _isInEditViewMode;
        /// <summary>
        /// Replaced on every refresh with data loaded for the document; its PropertyChanged handler
        /// is what keeps the save command's enabled state current.
        /// </summary>
        private CovidVaccineDetailViewModel _vaccineDetails;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Members
        public List<TableAttribute> VaccineTypeList
        {
            get { return _vaccineTypeList; }
            set { Set(() => VaccineTypeList, ref _vaccineTypeList, value); }
        }
        public List<TableAttribute> VaccineProviderList
        {
            get { return _vaccineProviderList; }
            set { Set(() => VaccineProviderList, ref _vaccineProviderList, value); }
        }
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }
        public bool IsInEditViewMode
        {
            get { return _isInEditViewMode; }
            set { Set(() => IsInEditViewMode, ref _isInEditViewMode, value); }
        }
        public CovidVaccineDetailViewModel VaccineDetails
        {
            get { return _vaccineDetails; }
            set { Set(() => VaccineDetails, ref _vaccineDetails, value); }
        }

        public RelayCommand SaveCommand
        {
            // Created lazily, so RaiseCommandChanges skips the notification until something has
            // read this property.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion
        #region Constructor
        public CrewDocumentVaccineDetailsViewModel() :
            base("COVID Vaccine Details", "COVID Vaccine Details", (BaseIconViewModel)null)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Protected Member Functions
        /// <summary>
        /// Save is enabled only when a detail view model exists and its navigation context reports
        /// unsaved changes.
        /// </summary>
        protected bool CanSave()
        {
            return VaccineDetails != null && VaccineDetails.NavigationContext != null && VaccineDetails.NavigationContext.IsDirty;
        }
        protected async void Save()
        {
            // Validation covers both the page and the detail view model; if it fails, nothing is
            // saved and no busy flag is added.
            if (Validate())
            {
                AddIsBusy();
                // The detail view model reports the save outcome through this event, and e.Data is
                // true on success.
                VaccineDetails.SaveExecuted += (o, e) =>
                {
                    if (e.Data)
                    {
                        CloseAfterSave();
                        var valueChangedDictionary = new Dictionary<string, object>
                        {
                        };
                        if (valueChangedDictionary.ContainsKey("CrewId"))
                        {
                            valueChangedDictionary["CrewId"] = _crewId;
                        }
                        else
                        {
                            valueChangedDictionary.Add("ContractStartDate", _crewId);
                        }
                        Messenger.Default.Send(valueChangedDictionary, "CovidVaccineDetailsUpdatedToken");
                        // The message carries the parent navigation context id, or an empty string
                        // when there is none. Collections such as
                        // CrewSummaryDocCollectionViewModel compare it with their own context id
                        // to decide whether to reload.
                        Messenger.Default.Send(new EntityChangedMessage<CrewDocumentEntityResponse>(new CrewDocumentEntityResponse(), ChangeTypes.Saved, NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty));
                    }
                };

                // The busy flag added above is removed only after the awaited save completes.
                await VaccineDetails.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Requests both lookup tables in one call and then splits the combined result by
        /// TableName.
        /// </summary>
        private async Task GetInitialData(CancellationToken cancellationToken)
        {
            AddIsBusy();
            List<TableAttribute> commonList = null;
            try
            {
                List<string> request = new List<string> { EnumsHelper.GetKeyValue(CrewMasterDataTables.Vacc_Provider), EnumsHelper.GetKeyValue(CrewMasterDataTables.Vacc_Type) };
                commonList = await VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(request, cancellationToken);

            }
            catch (OperationCanceledException)
            {
                //Do Nothing
            }
            finally
            {
                // The busy flag is cleared even on cancellation; commonList then stays null and
                // both lists keep the empty instances set by RefreshAsync.
                RemoveIsBusy();
            } if (commonList != null && commonList.Any())
            {
                // Rows are assigned by table name, so a result holding only one table leaves the
                // other list empty.
                VaccineTypeList = new List<TableAttribute>(commonList.Where(item => item.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.Vacc_Type)));
                VaccineProviderList = new List<TableAttribute>(commonList.Where(item => item.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.Vacc_Provider)));
            } 
        }
        private async Task GetVaccineDetails(CancellationToken token)
        {
            // Nothing is fetched or built without a document id.
            if (!string.IsNullOrEmpty(_crdId))
            {
                AddIsBusy();
                CovidVaccineDetail vaccineDetails = null;
                try
                {
                    vaccineDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewCovidVaccineDetailById(_crdId, token);
                }
                catch (OperationCanceledException)
                {
                    //Do Nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (vaccineDetails != null)
                {
                    VaccineDetails = new CovidVaccineDetailViewModel(vaccineDetails, NavigationContext,false);
                    // Stored ids are matched against each lookup row's BitValue; a missing list or
                    // an unmatched id leaves the selection null.
                    VaccineDetails.SelectedVaccineProvider = VaccineProviderList != null && VaccineProviderList.Any(x => x.BitValue == VaccineDetails.VaccineProviderId) ? VaccineProviderList.Where(x => x.BitValue == VaccineDetails.VaccineProviderId).FirstOrDefault() : null;
                    VaccineDetails.SelectedVaccineType = VaccineTypeList != null && VaccineTypeList.Any(x => x.BitValue == VaccineDetails.VaccineTypeId) ? VaccineTypeList.Where(x => x.BitValue == VaccineDetails.VaccineTypeId).FirstOrDefault() : null;
                    IsInEditViewMode = true;
                }
                else
                {
                    // With no stored record, a new detail view model is bound to the document id
                    // so a save creates the details for this document.
                    VaccineDetails = new CovidVaccineDetailViewModel(NavigationContext, false);
                    VaccineDetails.CrewDocumentId = _crdId; 
                    IsInEditViewMode = false;
                } 
                VaccineDetails.DocumentName = _documentName;
            }
           
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Any property change on the details re-queries CanSave through RaiseCommandChanges.
        /// </summary>
        private void VaccineDeatils_PropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion
        #region Override Member Functions
        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter skips loading and only runs the base refresh.
            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                // The parameter must be a Dictionary<string, object> containing CrdId, CrewId,
                // IsViewMode and CrewDocumentName; a missing key throws, and IsViewMode must hold
                // a bool.
                _crdId = parameterDictionary["CrdId"] as string;
                _crewId = parameterDictionary["CrewId"] as string;
                IsInViewMode = (bool)parameterDictionary["IsViewMode"];
                _documentName = parameterDictionary["CrewDocumentName"] as string;
                // Lists are reset to empty instances so that a cancelled lookup load leaves no
                // stale rows behind.
                VaccineTypeList = new List<TableAttribute>();
                VaccineProviderList = new List<TableAttribute>();
                // Releasing the previous token before creating a new one stops a refresh that is
                // still in flight from finishing against this page.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The order matters: the lookups must be loaded before the details so the selected
                // provider and type can be resolved.
                await GetInitialData(token);
                await GetVaccineDetails(token);
                if (VaccineDetails != null)
                {
                    // This runs after the loaded values and selections are assigned; the handler
                    // is attached afterwards so later edits re-evaluate CanSave.
                    VaccineDetails.SetStartMarkDirty();
                    VaccineDetails.PropertyChanged += VaccineDeatils_PropertyChangedEvent;
                }
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Refreshes the save command's enabled state before the base class refreshes its own
        /// commands.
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
        /// Detail validation always runs when details exist; without details only the base result
        /// counts.
        /// </summary>
        public override bool Validate()
        {
            bool isPageValidate = true;
            if (VaccineDetails != null)
            {
                isPageValidate = VaccineDetails.Validate();
            }
            return base.Validate() && isPageValidate;
        }
        /// <summary>
        /// Releases the lists, cleans up and detaches the detail view model, and drops the command
        /// so a reused instance recreates it.
        /// </summary>
        public override void Cleanup()
        {
            if (_vaccineProviderList != null)
            {
                _vaccineProviderList.Clear();
                _vaccineProviderList = null;
            }
            if (_vaccineTypeList != null)
            {
                _vaccineTypeList.Clear();
                _vaccineTypeList = null;
            }
            if (_vaccineDetails != null)
            {
                _vaccineDetails.Cleanup();
                _vaccineDetails.PropertyChanged -= VaccineDeatils_PropertyChangedEvent;
                _vaccineDetails = null;
            }
            _saveCommand = null;
            base.Cleanup();

        }
        #endregion
    }
}

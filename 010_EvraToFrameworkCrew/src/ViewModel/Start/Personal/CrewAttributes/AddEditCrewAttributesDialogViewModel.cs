/*
 * View model for a dialog that adds or edits crew attribute values for one or more crew. Refresh
 * reads its inputs from a parameter dictionary. It loads the attribute values, either from that
 * dictionary or from the crewing API for the first crew id, then loads the attribute types and
 * fills AttributeCollection. Edits in the collection call back into RaiseCommandChanges, which
 * re-evaluates SaveCommand. Save collects the changed and removed values, then either hands them
 * to the caller's callback or saves them to the server once per crew.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal.CrewAttributes
{
    public class AddEditCrewAttributesDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Only the first id is used when loading, but every id gets its own copy of each attribute
        /// on a server save.
        /// </summary>
        List<string> _crewIds;
        private bool _isEditMode;
        /// <summary>
        /// Invoked with the collected list in local mode, and with null after a successful server
        /// save.
        /// </summary>
        private Action<object> _onSaveSuccess;

        /// <summary>
        /// When true, the dialog makes no crewing API calls: values arrive in the parameter
        /// dictionary and leave through _onSaveSuccess.
        /// </summary>
        bool _isLocalSaveMode = false;
        CrewAttributeValueCollectionViewModel _attributeCollection;
        bool _isPermitUserToAdd = false;

        #endregion

        #region Properties

        public bool IsLocalSaveMode
        {
            get { return _isLocalSaveMode; }
            set { Set(() => IsLocalSaveMode, ref _isLocalSaveMode, value); }
        }

        public CrewAttributeValueCollectionViewModel AttributeCollection
        {
            get { return _attributeCollection; }
            set
            {
                Set(() => AttributeCollection, ref _attributeCollection, value);
            }
        }
        /// <summary>
        /// IsPermitUserToAdd
        /// </summary>
        public bool IsPermitUserToAdd
        {
            get { return _isPermitUserToAdd; }
            set
            {
                Set(() => IsPermitUserToAdd, ref _isPermitUserToAdd, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// AddEditCrewAttributesDialogViewModel
        /// </summary>
        public AddEditCrewAttributesDialogViewModel() : base("Edit Attributes", "Edit Attributes")
        {
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Save
        /// </summary>
        public RelayCommand SaveCommand
        {
            // The command is created on first access; Cleanup nulls the field, so a later access
            // builds a new one.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initialise
        /// </summary>
        protected override void Initialise()
        {
            // Passing OnAttributPropertyChange makes every item change in the collection refresh
            // SaveCommand's enabled state.
            AttributeCollection = new CrewAttributeValueCollectionViewModel(NavigationContext, OnAttributPropertyChange);
            // The permission is read once, at initialisation.
            IsPermitUserToAdd = VMService.ModuleService.GetSecurityKey("Crew", "CBD70AF7-30E5-483B-B1DB-A03B3B1305D9").Permission;
            base.Initialise();
        }

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a Dictionary<string, object> holding "CrewIds",
                // "IsLocalSaveMode" (a boxed bool) and "Action". Any other type, or a missing key,
                // throws on the indexing below.
                var parameterDictionary = parameter as Dictionary<string, object>;
                _crewIds = parameterDictionary["CrewIds"] as List<string>;
                // The field is written directly, so no PropertyChanged is raised for
                // IsLocalSaveMode.
                _isLocalSaveMode = (bool)parameterDictionary["IsLocalSaveMode"];
                _onSaveSuccess = (Action<object>)parameterDictionary["Action"];

                List<CrewAttributeValueDetailsResponse> items;
                var token = GetCurrentCancellationToken();
                if (_isLocalSaveMode)
                {
                    // "LocalCrewAttributesList" is only read in local mode.
                    items = parameterDictionary["LocalCrewAttributesList"] as List<CrewAttributeValueDetailsResponse>;
                }
                else
                {
                    // Returns null when there are no crew ids or the call is cancelled.
                    items = await GetCrewAttributeDetails();
                }
                // With null items this is null, and the collection below stays empty.
                var attributeGroupIds = items?.Select(x => x.AttributeTypeId).ToList();

                AddIsBusy();

                await EntityWrapper.CrewAttributeValueDetailsResponseViewModel.LoadAttributeTypes(VMService, attributeGroupIds, token);

                RemoveIsBusy();

                await AttributeCollection.InitItemsAsync(items);

                // For example, zero loaded items gives the title "Add Attributes", and three give
                // "Edit Attributes".
                _isEditMode = AttributeCollection != null && AttributeCollection.ItemsCount > 0;
                Title = _isEditMode ? "Edit Attributes" : "Add Attributes";

            }
        }

        /// <summary>
        /// Get Crew Attribute Details
        /// </summary>
        /// <returns></returns>
        private async Task<List<CrewAttributeValueDetailsResponse>> GetCrewAttributeDetails()
        {
            List<CrewAttributeValueDetailsResponse> response = null;
            // An empty or null id list returns null without calling the API or touching the busy
            // state.
            if (_crewIds == null || _crewIds.Any() == false) { return response; }
            AddIsBusy();

            try
            {
                // call only first item as we are not loading multiple crew details
                response = await VMService.DataService.SSCrewingAPI.GetCrewAttributeValueDetails(new CrewAttributeValueDetailsRequest
                {
                    CrewId = _crewIds.FirstOrDefault()
                },
                GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return response;
        }

        /// <summary>
        /// Save is enabled only while the navigation context is dirty. This is re-checked whenever
        /// RaiseCommandChanges runs.
        /// </summary>
        bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        async void Save()
        {
            if (_isLocalSaveMode)
            {
                // Local mode calls the callback without a null check, so the "Action" entry must
                // hold a delegate.
                _onSaveSuccess(GetCrewAttributeDetailsForSave());
            }
            else {
                await SaveCrewAttributeDetailsAsync(GetCrewAttributeDetailsForSave());
            }
            // The dialog closes in both modes, whatever the server save returned.
            CloseAfterSave();
        }

        private async Task SaveCrewAttributeDetailsAsync(List<CrewAttributeValueDetailsResponse> attributeDetails)
        {
            List<CrewAttributeValueDetailsResponse> attributeDetailsList = null;
            // add all crew id with same attribute
            if (attributeDetails != null && attributeDetails.Any() && _crewIds != null && _crewIds.Any())
            {
                // Builds the crew-by-attribute product: 3 crew ids and 2 attributes give 6 clones,
                // each with CrewId set to its crew.
                foreach (var crewId in _crewIds)
                {
                    foreach (var attribute in attributeDetails)
                    {
                        var attributeValues = attribute.GetClone<CrewAttributeValueDetailsResponse>();
                        if (attributeDetailsList == null)
                        {
                            attributeDetailsList = new List<CrewAttributeValueDetailsResponse>();
                        }
                        attributeValues.CrewId = crewId;
                        attributeDetailsList.Add(attributeValues);
                    }
                }
            }
            
            // If there were no attributes or no crew ids, the request still goes out with a null
            // CrewAttributeDetails.
            var saveRequest = new SaveAttributeDetailsRequest
            {
                CrewAttributeDetails = attributeDetailsList
            };

            // Stays false on cancellation, so a cancelled save falls into the failure alert.
            bool isSuccess = false;

            AddIsBusy();

            try
            {
                isSuccess = await VMService.DataService.SSCrewingAPI.SaveCrewAttributeDetails(saveRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A caller-supplied callback replaces the success alert. Failure always shows an
            // alert.
            if (isSuccess && _onSaveSuccess != null)
            {
                _onSaveSuccess(null);
            }
            else if (isSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew attribute details saved successfully.");
            }
            else if (!isSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Failed to save crew attribute details.");
            }
        }

        //Get the Attribute Details for Save
        public List<CrewAttributeValueDetailsResponse> GetCrewAttributeDetailsForSave()
        {
            List<CrewAttributeValueDetailsResponse> returnResponse = new List<CrewAttributeValueDetailsResponse>();

            // Local mode returns every item, and server mode only dirty ones. Removed items are
            // appended in both modes. For example, 4 items with 1 dirty and 2 removed give 3
            // entries in server mode and 6 in local mode.
            if ((AttributeCollection != null) && (AttributeCollection.Any()))
            {
                foreach (var attribute in AttributeCollection)
                {
                    if (_isLocalSaveMode || attribute.IsDirty)
                    {
                        returnResponse.Add(attribute.Entity);
                    }
                }
            }

            // RemovedItemsList holds the deleted entries that the collection keeps for saving.
            if ((AttributeCollection != null) && (AttributeCollection.RemovedItemsList != null) && (AttributeCollection.RemovedItemsList.Any()))
            {
                foreach (var removedAttribute in AttributeCollection.RemovedItemsList)
                {
                    returnResponse.Add(removedAttribute.Entity);
                }
            }

            return returnResponse;
        }

        /// <summary>
        /// OnAttributPropertyChange
        /// </summary>
        void OnAttributPropertyChange()
        {
            // Bridges collection changes to this dialog's command state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// RaiseCommandChanges
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            // SaveCommand is refreshed before the base class handles its own commands.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (AttributeCollection != null)
            {
                AttributeCollection.Cleanup();
                // Setting AttributeCollection to null raises PropertyChanged so bindings release
                // the cleaned-up collection.
                AttributeCollection = null;
            }

            _saveCommand = null;
            // Base cleanup runs last, after this dialog's collection and command are released.
            base.Cleanup();
        }

        #endregion

    }
}

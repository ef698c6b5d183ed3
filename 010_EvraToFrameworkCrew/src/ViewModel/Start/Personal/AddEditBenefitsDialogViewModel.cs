/*
 * A view model for a dialog that adds crew benefits or edits one. Refresh must run first: it
 * builds a fresh benefit request, loads the benefit types as a checkbox list and applies the
 * dialog parameter, and in edit mode it loads the existing record. A crew id comes either from
 * that parameter or from the embedded seafarer lookup through SelectedCrewChanged. Save checks the
 * input locally, then asks the server whether any chosen type already exists, then saves,
 * broadcasts the crew id and reports the new ids through the parameter's SaveExecuted callback.
 * Cancel passes null to the same callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using System.Dynamic;
using System.Linq.Expressions;
using CrewSearchResultViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;


namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class AddEditBenefitsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by Refresh and read by Save and Cancel, whose SaveExecuted callback hands the
        /// result back to whoever opened the dialog.
        /// </summary>
        private AddEditBenefitsDetailsDialogParameter _parameter;
        /// <summary>
        /// Crew id used as the filter when FetchBenefitDetails asks for an existing record. It is
        /// set from the parameter in Refresh or from a lookup selection.
        /// </summary>
        private string _crewId;
        #region Public Properties

        /// <summary>
        /// Rebuilt by FetchBenefitsList, so bindings and the checkbox handler must read the
        /// property rather than keep an earlier instance.
        /// </summary>
        private SpecialisedObservableCollection<LookUpWrapper> _benefitsList;
        public SpecialisedObservableCollection<LookUpWrapper> BenefitsList
        {
            get { return _benefitsList; }
            set
            {
                Set(() => BenefitsList, ref _benefitsList, value);
            }
        }

        private LookUpWrapper _selectedBenefitType;
        /// <summary>
        /// The single selection used in edit mode, where one benefit type is changed instead of
        /// several being ticked.
        /// </summary>
        public LookUpWrapper SelectedBenefitType
        {
            get { return _selectedBenefitType; }
            set
            {
                // Acts only when Set reports a real change and both objects exist. It then
                // replaces BenefitTypeIds with one parsed id, so an identifier of "8" leaves the
                // request holding [8].
                if (Set(() => SelectedBenefitType, ref _selectedBenefitType, value))
                {
                    if (CrewBenefitRequest != null && SelectedBenefitType != null)
                    {
                        CrewBenefitRequest.BenefitTypeIds = new List<int> { Convert.ToInt32(SelectedBenefitType.LookUp.Identifier) };
                    }
                }
            }
        }

        private bool _canViewBenefits;
        public bool CanViewBenefits
        {
            get { return _canViewBenefits; }
            set
            {
                Set(() => CanViewBenefits, ref _canViewBenefits, value);
            }
        }

        private CrewBenefitsDetailViewModel _crewBenefitRequest;
        public CrewBenefitsDetailViewModel CrewBenefitRequest
        {
            get { return _crewBenefitRequest; }
            set
            {
                Set(() => CrewBenefitRequest, ref _crewBenefitRequest, value);
            }
        }

        private bool _isCrewIdRecieved;
        public bool IsCrewIdReceived
        {
            get { return _isCrewIdRecieved; }
            set
            {
                Set(() => IsCrewIdReceived, ref _isCrewIdRecieved, value);
            }
        }

        private bool _isInEditMode;
        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set
            {
                Set(() => IsInEditMode, ref _isInEditMode, value);
            }
        }

        private SeafarerLookupControlViewModel _crewLookup;
        public SeafarerLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set
            {
                Set(() => CrewLookup, ref _crewLookup, value);
            }
        }
        #endregion

        #region Public Commands

        private RelayCommand _benefitsCheckBoxCommand;
        public RelayCommand BenefitsCheckBoxCommand
        {
            get
            {
                // Commands are created lazily on first binding. Cleanup nulls these fields, so a
                // later read builds fresh instances.
                return _benefitsCheckBoxCommand ?? (_benefitsCheckBoxCommand = new RelayCommand(OnBenefitsCheckBoxHit));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // CanSave is queried again whenever the benefit request raises PropertyChanged
                // (see CrewBenefitRequestPropertyChanged).
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        #endregion

        public AddEditBenefitsDialogViewModel(INavigationContext navigationContext)
            : base("Add Benefits", "Add Benefits", navigationContext, null)
        {
            // Starts as an empty collection so bindings have a list before FetchBenefitsList
            // replaces it.
            BenefitsList = new SpecialisedObservableCollection<LookUpWrapper>();

            // The lookup calls SelectedCrewChanged whenever the user picks or clears a crew
            // member.
            CrewLookup = new SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true)
            {
                CanCheckClientCrewSearchRestrict = true
            };
        }

        #region Private Methods

        /// <summary>
        /// Cleans up and drops the current request so that Refresh can start from a new instance.
        /// </summary>
        private void CleanupBenefitRequest()
        {
            if (CrewBenefitRequest != null)
            {
                CrewBenefitRequest.Cleanup();
                CrewBenefitRequest = null;
            }
        }

        private void InitialiseBenefitRequest()
        {
            // The handler is attached here so that edits made to the new request re-evaluate
            // SaveCommand.
            CrewBenefitRequest = new CrewBenefitsDetailViewModel(NavigationContext, false);
            CrewBenefitRequest.PropertyChanged += CrewBenefitRequestPropertyChanged;
        }

        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            if (selectedCrew != null && selectedCrew.Entity != null)
            {
                // Marks the dialog dirty only after loading has finished, so a selection made
                // while the data is still loading does not count as a user change.
                if (IsDataLoaded)
                {
                    AddIsDirty();
                }

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Keeps the field and the request in step. The field is what FetchBenefitDetails
                // sends, and the request is what gets saved.
                _crewId = CrewBenefitRequest.CrewId = selectedCrew.Entity.CrewId;

            }
            else if (selectedCrew == null && CrewBenefitRequest != null)
            {
                // Clearing the lookup also removes the crew id from the pending request.
                CrewBenefitRequest.CrewId = null;
            }
        }

        private void CrewBenefitRequestPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The null check avoids creating the command just to notify it. If it has never been
            // read there are no bindings to update.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
        }

        private void OnBenefitsCheckBoxHit()
        {
            if (BenefitsList != null && BenefitsList.Any() && CrewBenefitRequest != null)
            {
                // Resetting to zero before the real count means the property always passes through
                // a different value, even when the count has not changed.
                BenefitsList.SelectedItemCount = 0;
                BenefitsList.SelectedItemCount = BenefitsList.Where(x => x.IsSelected).Count();
                // Identifiers are the BitValue strings made in FetchBenefitsList and are parsed
                // back to ints here. Ticking entries "2" and "8" gives BenefitTypeIds [2, 8].
                CrewBenefitRequest.BenefitTypeIds = BenefitsList.Where(x => x.IsSelected).Select(y => y.LookUp.Identifier).ToList().ConvertAll<int>(int.Parse);
            }

        }

        private bool CanSave()
        {
            // Save is allowed when the navigation context is dirty, or when the request has an
            // entity and is itself dirty.
            return (NavigationContext != null && NavigationContext.IsDirty) || (CrewBenefitRequest != null && CrewBenefitRequest.Entity != null && CrewBenefitRequest.IsDirty);
        }

        private bool IsCrewBenefitRequestValid()
        {
            var allIsValid = true;

            // Both checks always run, so the request's own validation results and the missing-type
            // warning can appear together.
            if (CrewBenefitRequest != null && !CrewBenefitRequest.Validate())
            {
                allIsValid = false;
            }

            if (CrewBenefitRequest != null && (CrewBenefitRequest.BenefitTypeIds == null || !CrewBenefitRequest.BenefitTypeIds.Any()))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select atleast one benefit type to proceed");
                allIsValid = false;
            }

            return allIsValid;
        }

        private async void Save()
        {
            // Local validation runs first, so no server call is made while no benefit type is
            // chosen.
            if (!IsCrewBenefitRequestValid()) return;

            string existingBenefitsName = null;

            if (CrewBenefitRequest != null)
            {
                // A non-empty result names the chosen types that already exist for this crew
                // member, and the save is abandoned.
                existingBenefitsName = await ValidateCrewBenefits();
            }

            if (!string.IsNullOrWhiteSpace(existingBenefitsName))
            {
                VMService.DialogService.Alert(existingBenefitsName);
                return;
            }

            if (string.IsNullOrWhiteSpace(existingBenefitsName))
            {
                List<string> benefitIds = null;
                AddIsBusy();
                try
                {
                    // A cancelled call is swallowed and leaves benefitIds null. The code below
                    // then treats that as a failed save.
                    benefitIds = await VMService.DataService.SSCrewingAPI.SaveCrewBenefitsDetail(CrewBenefitRequest.Entity, GetCurrentCancellationToken());

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (CrewBenefitRequest != null && !string.IsNullOrWhiteSpace(CrewBenefitRequest.CrewId) && benefitIds != null && benefitIds.Any())
                {
                    // Broadcasts the crew id under a fixed string token. Only receivers registered
                    // with that same token get it.
                    Messenger.Default.Send(CrewBenefitRequest.CrewId, "CE9439E6-0DF2-49B6-BEB7-D8EF91D558A0");
                }

                if (benefitIds != null && benefitIds.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! These Benefits details have been saved.");

                    // The dirty flag is cleared on success and on failure alike, so the dialog can
                    // close without a pending-changes prompt.
                    NavigationContext.ClearIsDirty();
                    if (_parameter != null && _parameter.SaveExecuted != null)
                    {
                        // On success the callback gets the saved ids. Cancel sends null instead,
                        // which lets the opener tell the two apart.
                        _parameter.SaveExecuted(benefitIds);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to save crew benefits details");
                    NavigationContext.ClearIsDirty();
                }
            }
        }

        private async Task<string> ValidateCrewBenefits()
        {
            string incompatibileBenefits = null;
            List<string> benefitTypes = null;
            CrewBenefitsDetail crewBenefitsDetail = null;
            AddIsBusy();
            try
            {
                // Cancellation is swallowed here too. A null result means no conflict is reported
                // and Save goes on.
                crewBenefitsDetail = await VMService.DataService.SSCrewingAPI.ValidateCrewBenifitsDetail(CrewBenefitRequest.Entity, GetCurrentCancellationToken());

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (crewBenefitsDetail != null && crewBenefitsDetail.BenefitTypeIds != null && crewBenefitsDetail.BenefitTypeIds.Any() && BenefitsList != null && BenefitsList.Any())
            {
                // Server ids are turned into strings to match the lookup identifiers. With ids [2,
                // 8] and entries "2"→A and "8"→B, the message becomes "Crew benefits A, B already
                // exists."
                var invalidBenifitType = crewBenefitsDetail.BenefitTypeIds.ConvertAll(x => x.ToString());
                benefitTypes = new List<string>();
                BenefitsList.ToList().ForEach(benefit =>
                {
                    if (invalidBenifitType.Contains(benefit.LookUp.Identifier))
                    {
                        benefitTypes.Add(benefit.LookUp.Description);
                    }
                });
                incompatibileBenefits = "Crew benefits " + String.Join(", ", benefitTypes) + " already exists.";
            }

            return incompatibileBenefits;
        }

        private void Cancel()
        {
            if (NavigationContext != null)
                NavigationContext.ClearIsDirty();

            if (_parameter != null && _parameter.SaveExecuted != null)
            {
                _parameter.SaveExecuted(null);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Order matters here. The benefit types are loaded before any selection is matched against
        /// them, and the parameter is stored only after that await.
        /// </summary>
        public async void Refresh(AddEditBenefitsDetailsDialogParameter parameter)
        {
            IsInEditMode = false;
            CleanupBenefitRequest();
            InitialiseBenefitRequest();

            var token = GetCurrentCancellationToken();

            // Waits for the list, since FetchBenefitDetails and the SelectedItemCount step below
            // both search it.
            await FetchBenefitsList(token);

            _parameter = parameter;

            if (_parameter != null)
            {
                _crewId = _parameter.CrewId;

                IsCrewIdReceived = !string.IsNullOrWhiteSpace(_crewId);

                // A non-blank benefit id in the parameter means an existing record is being
                // edited.
                if (!string.IsNullOrWhiteSpace(_parameter.BftId))
                {
                    IsInEditMode = true;
                }

                CanViewBenefits = _parameter.IsInViewMode;
            }

            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.CrewId) && CrewBenefitRequest != null)
            {
                CrewBenefitRequest.CrewId = _crewId;
            }

            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.BftId) && CrewBenefitRequest != null)
            {
                CrewBenefitRequest.BenefitId = _parameter.BftId;
            }

            if (CrewBenefitRequest != null)
            {
                // New and edited requests both start out active. In edit mode the fetch below may
                // replace the request with the stored record.
                CrewBenefitRequest.IsActive = true;
            }

            if (IsInEditMode && _parameter != null )
            {
                // Because IsInEditMode is true here, FetchBenefitDetails takes its
                // single-selection branch.
                await FetchBenefitDetails(_parameter.BftId, token);
            }

            if (BenefitsList != null)
            {
                BenefitsList.SelectedItemCount = BenefitsList.Where(x => x.IsSelected).Count();
            }

            if (CrewBenefitRequest != null)
            {
                // Runs last, after every default and fetched value has been applied.
                CrewBenefitRequest.SetStartMarkDirty();
                // Subscribes to whichever request is current after the fetch, which may be the new
                // instance built in FetchBenefitDetails.
                CrewBenefitRequest.PropertyChanged += CrewBenefitRequestPropertyChanged;
            }
        }
        private async Task FetchBenefitDetails(string benefitId, CancellationToken token)
        {
            List<string> benefitIds = null;
            // A blank id leaves BenefitIds null in the request, rather than a list holding an
            // empty string.
            if (!string.IsNullOrWhiteSpace(benefitId)) benefitIds = new List<string> { benefitId };
            List<CrewBenefitsDetail> result = null;
            AddIsBusy();
            try
            {
                CrewBenefitsRequest request = new CrewBenefitsRequest();
                request.CrewId = _crewId;
                request.BenefitIds = benefitIds;
                result = await VMService.DataService.SSCrewingAPI.GetBenifitsDetail(request, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Only the first record returned is used, wrapped in a new view model that
                // replaces the request built in Refresh.
                CrewBenefitRequest = new CrewBenefitsDetailViewModel(result.FirstOrDefault(), NavigationContext, false);
            }

            if (BenefitsList != null && BenefitsList.Any() && CrewBenefitRequest != null && !IsInEditMode)
            {
                // Add mode ticks the matching checkbox. Edit mode goes through
                // SelectedBenefitType, whose setter also rewrites BenefitTypeIds.
                BenefitsList.SelectedItem = BenefitsList.FirstOrDefault(x => x.LookUp.Identifier == CrewBenefitRequest.BenefitTypeId.ToString());
                BenefitsList.SelectedItem.IsSelected = true;
            }
            else if (BenefitsList != null && BenefitsList.Any() && CrewBenefitRequest != null && IsInEditMode)
            {
                SelectedBenefitType = BenefitsList.FirstOrDefault(x => x.LookUp.Identifier == CrewBenefitRequest.BenefitTypeId.ToString());
            }
        }
        private async Task FetchBenefitsList(CancellationToken token)
        {
            List<TableAttribute> data = null;
            AddIsBusy();
            try
            {
                // Benefit types come from the shared table attributes stored under the name
                // "Benefits".
                data = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("Benefits", token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null && data.Any())
            {
                // Each attribute becomes an unticked entry whose identifier is its BitValue as
                // text and whose description is its name. If nothing is returned, the earlier list
                // is kept.
                BenefitsList = new SpecialisedObservableCollection<LookUpWrapper>(data.Select(x => new LookUpWrapper { IsSelected = false, LookUp = new Lookup { Description = x.AttributeName, Identifier = x.BitValue.ToString() } }).ToList());
            }


        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // The handler is detached before CleanupBenefitRequest drops the request, so the old
            // instance no longer calls into this view model.
            if (CrewBenefitRequest != null)
                CrewBenefitRequest.PropertyChanged -= CrewBenefitRequestPropertyChanged;

            CleanupBenefitRequest();

            if (BenefitsList != null)
            {
                BenefitsList.Cleanup();
                BenefitsList = null;
            }


            if (SelectedBenefitType != null)
            {
                SelectedBenefitType.Cleanup();
                SelectedBenefitType = null;
            }

            // Nulling the command fields lets the lazy getters build new commands if the view
            // model is used again.
            _saveCommand = null;
            _cancelCommand = null;
            _benefitsCheckBoxCommand = null;
            _parameter = null;
            // Base cleanup runs last, after this class has released its own objects.
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Backs an add, edit or copy screen for a vetting validation template. Refresh reads a parameter
 * dictionary and either loads an existing template header with its categories or creates an empty
 * header, then builds the question collection with the titles already mapped. Category clicks and
 * question selection changes mark the page dirty through OnCategorySelected and
 * OnSelectedItemChanged, and both re-evaluate the two save commands. Each save path validates the
 * header and sends one add/edit request through CreateTemplateObjectAndSave. On success it invokes
 * the caller's refresh callback, clears dirty state and closes the tab. _isInitialLoad and
 * _initialTitleLoad keep loading from counting as an edit.
 */
#region "References"

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using VSCommon = EvraTo.Framework.Common;
using VTCModel = EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer;
using VSMableData = EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using VSSharedContracts = EvraTo.DataServices.Shared.Contracts.Common;

#endregion "References"

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.TemplateDetail
{
    /// <summary>
    /// This class contains properties that the template detail View can data bind to.
    /// </summary>
    public class TemplateDetailAddEditViewModel : VSCommon.ViewModel.BaseNavigationViewModel
    {
        #region "Constructor"

        /// <summary>
        /// Initializes a new instance of the TemplateDetailAddEditViewModel class.
        /// </summary>
        public TemplateDetailAddEditViewModel()
        : base("Validation Detail", "Validation Detail", new VSCommon.Model.Icons.ResourceIcon("InspectionGeometry")) { }

        #endregion "Constructor"

        #region "Private Objects"

        /// <summary>
        /// Identifiers of the vetting titles already mapped to the loaded template, handed to the
        /// question collection model when it is built; an empty list for new templates.
        /// </summary>
        private List<string> _selectedVettingTitles;

        /// <summary>
        /// Callback taken from the "RefreshList" entry of the Refresh parameter and invoked after a
        /// successful save; it may be null, hence the null-conditional calls.
        /// </summary>
        private Action _refreshList;

        /// <summary>
        /// Set just before the question list is built; while it is true, the next
        /// OnSelectedItemChanged call only resets it and marks nothing dirty.
        /// </summary>
        private bool _initialTitleLoad;

        /// <summary>
        /// When true, the request carries a null VT_ID even though the header was loaded from an
        /// existing template.
        /// </summary>
        private bool _isForCopy;

        /// <summary>
        /// Stays true until Refresh has built the question list, so category selections made while
        /// loading are not counted as edits.
        /// </summary>
        private bool _isInitialLoad = true;

        private VSMableData.VettingTemplateDetailsViewModel _templateHeaderDetail;

        private TemplateDetailAddEditCollectionModel _vettingQuestionsList;

        /// <summary>
        /// Read-only disables both save commands through their CanExecute checks and is passed to
        /// the question collection model.
        /// </summary>
        private bool _isPageReadOnly;

        /// <summary>
        /// Created lazily by SaveAndCloseCommand; RaiseCommandChanges null-checks it so raising
        /// changes never forces creation.
        /// </summary>
        private RelayCommand _saveAndCloseCommand;

        private RelayCommand _saveAsDraftCommand;

        #endregion "Private Objects"

        #region "Public Submit Commands"

        public VSMableData.VettingTemplateDetailsViewModel TemplateHeaderDetail
        {
            get
            {
                return _templateHeaderDetail;
            }

            set

            {
                // Set returns true only when the value actually changes, so command state is
                // re-evaluated only then; CanExecute reads the header's IsDirty.
                if (Set(() => TemplateHeaderDetail, ref _templateHeaderDetail, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public TemplateDetailAddEditCollectionModel VettingQuestionsList
        {
            get
            {
                return _vettingQuestionsList;
            }

            set
            {
                Set(() => VettingQuestionsList, ref _vettingQuestionsList, value);
            }
        }

        public bool IsPageReadOnly
        {
            get
            {
                return _isPageReadOnly;
            }

            set
            {
                Set(() => IsPageReadOnly, ref _isPageReadOnly, value);
            }
        }

        public RelayCommand SaveAndCloseCommand
        {
            get
            {
                return _saveAndCloseCommand
                    ?? (_saveAndCloseCommand = new RelayCommand(
                    SaveAndClose, CanSaveAndClose));
            }
        }

        public RelayCommand SaveAsDraftCommand
        {
            get
            {
                return _saveAsDraftCommand
                    ?? (_saveAsDraftCommand = new RelayCommand(
                    SaveAsDraft,
                    CanSaveAsDraft));
            }
        }

        #region "Submit Command"

        /// <summary>
        /// This method indicate condition for saving form and closing the tab after saving the form successfully.
        /// </summary>
        private bool CanSaveAndClose()
        {
            // Enabled only with a navigation context, a dirty page or header, and an editable
            // page; a freshly loaded template with no edits leaves the button disabled.
            return NavigationContext != null &&
            (NavigationContext.IsDirty || (TemplateHeaderDetail != null && TemplateHeaderDetail.IsDirty))
            && !IsPageReadOnly;
        }

        /// <summary>
        /// This method is used to save form and close the tab after saving the form successfully.
        /// </summary>
        private async void SaveAndClose()
        {
            // Validate uses the rules added in Refresh by AddValidationRules; when it fails, this
            // method shows no message and saves nothing.
            if (TemplateHeaderDetail.Validate())
            {
                // A full save needs at least one selected question; the draft path skips this
                // check.
                if (VettingQuestionsList != null && VettingQuestionsList.SelectedItems != null && VettingQuestionsList.SelectedItems.Any())
                {
                    bool isDataSavedSuccessfully = await CreateTemplateObjectAndSave(false);
                    if (isDataSavedSuccessfully)
                    {
                        // Refresh the template list to reflect the updated form
                        _refreshList
                        ?.Invoke();

                        // reset dirty status
                        Removedirty();

                        // Close the tab
                        CloseAfterSave();

                        // The confirmation is shown after the tab has been asked to close.
                        VMService.DialogService.AlertOnUI(VSCommon.Model.MessageType.DataSaved, "Template saved successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(VSCommon.Model.MessageType.Warning, "Unable to save a template.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(VSCommon.Model.MessageType.Warning, "Select at least one vetting question.");
                }
            }
        }

        /// <summary>
        /// This method indicate condition for saving template as draft and closing the tab after saving the form successfully.
        /// </summary>
        private bool CanSaveAsDraft()
        {
            // Same condition as CanSaveAndClose, so both buttons enable and disable together.
            return NavigationContext != null &&
            (NavigationContext.IsDirty || (TemplateHeaderDetail != null && TemplateHeaderDetail.IsDirty))
            && !IsPageReadOnly;
        }

        /// <summary>
        /// This method is used to save template as draft and close the tab after saving the form successfully.
        /// </summary>
        private async void SaveAsDraft()
        {
            // Unlike SaveAndClose, no question has to be selected, and the confirmation appears
            // before the tab closes.
            if (TemplateHeaderDetail.Validate())
            {
                bool isDataSavedSuccessfully = await CreateTemplateObjectAndSave(true);
                if (isDataSavedSuccessfully)
                {
                    // Refresh the template list to reflect the updated form
                    _refreshList
                    ?.Invoke();

                    VMService.DialogService.AlertOnUI(VSCommon.Model.MessageType.DataSaved, "Template saved as draft successfully.");

                    // reset dirty status
                    Removedirty();

                    // Close the tab
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(VSCommon.Model.MessageType.Warning, "Unable to save temaplate as a draft.");
                }
            }
        }

        /// <summary>
        /// This method is used to create a template object for saving into the database
        /// </summary>
        /// <returns>boolean value of stating it has succeeded or failed</returns>
        private async Task<bool> CreateTemplateObjectAndSave(bool isForDraft)
        {
            // Starts true, so a null header returns success without calling the service.
            bool success = true;
            AddIsBusy();
            if (TemplateHeaderDetail != null)
            {
                var detailsRequest = new VSCommon.Model.ShipsureMaintainer.CompanyMaintainer.Request.VettingValidationTemplateAddEditRequest();

                // A copy sends no template id; an edit sends the loaded one.
                detailsRequest.VT_ID = !_isForCopy ? TemplateHeaderDetail.TemplateId : null;
                detailsRequest.Name = TemplateHeaderDetail.TemplateName.Trim();
                // Only the ids of selected categories are sent, e.g. A selected and B not gives
                // ["A"]; a null or empty list gives null, and no selection gives an empty list.
                detailsRequest.MappedCategories = TemplateHeaderDetail.CategoryList != null && TemplateHeaderDetail.CategoryList.Any() ? TemplateHeaderDetail.CategoryList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList() : null;
                // A null IsDefault is sent as false.
                detailsRequest.IsDefaultForCategory = TemplateHeaderDetail.IsDefault.HasValue ? TemplateHeaderDetail.IsDefault.Value : false;
                detailsRequest.Version = TemplateHeaderDetail.VersionNumber;
                detailsRequest.IsDraftCopy = isForDraft;

                // With no selected questions, as a draft allows, MappedVettingTitles is left
                // unset.
                if (VettingQuestionsList != null && VettingQuestionsList.Any() && VettingQuestionsList.SelectedItems != null && VettingQuestionsList.SelectedItems.Any())
                {
                    // Each selected question becomes a Lookup whose Identifier is its VTL_ID and
                    // whose IsAccessible is its IsShowInVmdm flag.
                    detailsRequest.MappedVettingTitles = VettingQuestionsList.SelectedItems.Select(x => new VSSharedContracts.Lookup { Identifier = x.VTL_ID, IsAccessible = x.IsShowInVmdm }).ToList();
                }

                // The service's boolean result becomes this method's result.
                success = await VMService.DataService.ShipsureMaintainerService.AddEditVettingValidationTemplate(detailsRequest);
            }

            // Pairs with the AddIsBusy above so the loader is cleared after the call returns.
            RemoveIsBusy();

            return success;
        }

        /// <summary>
        /// This method is used to remove dirty effect from all controls of the page.
        /// </summary>
        private void Removedirty()
        {
            // A single RemoveIsDirty does not necessarily reach zero, so it repeats until
            // IsDirtyCount is no longer positive; do-while makes at least one call even when the
            // count is already zero.
            do
            {
                RemoveIsDirty();
            }
            while (IsDirtyCount > 0);

            if (TemplateHeaderDetail != null)
            {
                // The header keeps its own dirty counter, drained the same way.
                do
                {
                    TemplateHeaderDetail.RemoveIsDirty();
                }
                while (TemplateHeaderDetail.IsDirtyCount > 0);
            }

            // The collection is cleaned up and released here, so after Removedirty, including
            // through Close, VettingQuestionsList is null.
            if (VettingQuestionsList is not null)
            {
                VettingQuestionsList.Cleanup();
                VettingQuestionsList = null;
            }

            RemoveIsDirty();
        }

        /// <summary>
        /// This method is used to get category list
        /// </summary>
        private async Task GetCategory(List<string> selectedCategory)
        {
            // Starts empty so a cancelled fetch leaves nothing to add.
            var categoryList = new List<VSSharedContracts.Lookup>();

            // The category collection is created once and reused, so fetched items are appended to
            // it.
            if (TemplateHeaderDetail != null && TemplateHeaderDetail.CategoryList == null)
                TemplateHeaderDetail.CategoryList = new VSCommon.ViewModel.SpecialisedObservableCollection<VSMableData.SearchableDropDownItem>();

            AddIsBusy();
            try
            {
                categoryList = await VMService.DataService.ShipsureMaintainerService.GetAllVettingCategory(false);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (categoryList != null && categoryList.Any())
            {
                // Each item calls OnCategorySelected with its own id when selected, and starts
                // selected only if its id is in selectedCategory, e.g. ["C1","C3"] against C1, C2,
                // C3 marks C1 and C3.
                TemplateHeaderDetail.CategoryList.AddRange(categoryList.Select(x => new VSMableData.SearchableDropDownItem(() => OnCategorySelected(x.Identifier))
                {
                    IsSelected = selectedCategory != null && selectedCategory.Any() ? selectedCategory.Contains(x.Identifier) : false,
                    Identifier = x.Identifier,
                    Description = x.Description,
                    LongDescription = x.Description,
                }).ToList());
            }
        }

        /// <summary>
        /// This method is used to update category selection
        /// </summary>
        private void OnCategorySelected(string identifier)
        {
            // During initial load category changes only update the count below and do not mark the
            // page dirty.
            if (!_isInitialLoad)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }

            if (TemplateHeaderDetail != null && TemplateHeaderDetail.CategoryList != null && TemplateHeaderDetail.CategoryList.Any())
            {
                // SelectedItemCount is recounted from scratch, e.g. two of five items selected
                // gives 2.
                TemplateHeaderDetail.CategoryList.SelectedItemCount = TemplateHeaderDetail.CategoryList.Where(x => x.IsSelected).Count();
            }
        }

        /// <summary>
        /// This method is used to update dirty status
        /// </summary>
        private void OnSelectedItemChanged()
        {
            // Marks dirty only when editable, not just loaded, and the header's IsMarkDirty flag
            // is armed; the flag is cleared at once, so one dirty mark is added until it is armed
            // again.
            if (!_initialTitleLoad && !IsPageReadOnly)
            {
                if (TemplateHeaderDetail.IsMarkDirty)
                {
                    TemplateHeaderDetail.IsMarkDirty = false;
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
            else
            {
                // Reached on the first call after loading, and on every call while read-only, so
                // no dirty mark is ever added in read-only mode.
                _initialTitleLoad = false;
            }
        }

        /// <summary>
        /// This method is used to update dirty status
        /// </summary>
        private void OnQuestionListPropertyChanged()
        {
            // Changes inside the question list only re-evaluate the save commands' CanExecute.
            RaiseCommandChanges();
        }

        #endregion "Submit Command"

        #endregion "Public Submit Commands"

        #region "Overrides"

        /// <summary>
        /// This method can be used to perform any custom operations before the View is closed.
        /// <para>This also clears up any used resources.</para>
        /// </summary>
        public override void Close()
        {
            // clean up dirty status
            Removedirty();

            // Dirty state is drained first, so the base close runs on a clean page.
            base.Close();
        }

        public override void RaiseCommandChanges()
        {
            // Null checks keep a command that was never bound from being created just to raise its
            // event.
            if (_saveAndCloseCommand is not null)
            {
                _saveAndCloseCommand.RaiseCanExecuteChanged();
            }
            if (_saveAsDraftCommand is not null)
            {
                _saveAsDraftCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// This method can be used to initialise data
        /// </summary>
        protected override void Initialise()
        {
            // Gives a new template an empty title list before any Refresh.
            _selectedVettingTitles = new List<string>();

            base.Initialise();
        }

        /// <summary>
        /// This method can be used to refresh the controls
        /// </summary>
        /// <param name="parameter">it contains the refresh list function</param>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Only a Dictionary<string, object> parameter is understood; anything else yields
                // null here.
                var data = parameter as Dictionary<string, object>;

                // The entry must hold an Action; any other value leaves the callback null.
                _refreshList = data is not null && data.ContainsKey("RefreshList") ? data["RefreshList"] as Action : null;

                if (data is not null && data.ContainsKey("IsCopyTemplate"))
                {
                    _isForCopy = (bool)data["IsCopyTemplate"];
                }
                if (data is not null && data.ContainsKey("IsPageReadOnly"))
                {
                    IsPageReadOnly = (bool)data["IsPageReadOnly"];
                }
                var result = new List<VSCommon.Model.ShipsureMaintainer.CompanyMaintainer.VettingTemplateValidationSummary>();

                // A TemplateId entry loads an existing template; without it an empty header is
                // created for a new one.
                if (data.ContainsKey("TemplateId"))
                {
                    var request = new VSCommon.Model.ShipsureMaintainer.CompanyMaintainer.Request.VettingValidationTemplateRequest { Identifier = (string)data["TemplateId"] };

                    // added loader
                    AddIsBusy();

                    try
                    {
                        result = await VMService.DataService.ShipsureMaintainerService.GetVettingValidationTemplate(request);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Only the first returned summary row is used; an empty result leaves the
                    // header unset, so the question list is not built.
                    if (result is not null && result.Any())
                    {
                        var firstOrDefault = result.FirstOrDefault();
                        TemplateHeaderDetail = new VSMableData.VettingTemplateDetailsViewModel(NavigationContext, RaiseCommandChanges)
                        {
                            Category = firstOrDefault.CategoryNames,
                            TemplateId = firstOrDefault.VT_ID,
                            VersionNumber = string.IsNullOrWhiteSpace(firstOrDefault.Version) ? null : Convert.ToDecimal(firstOrDefault.Version),
                            IsDefault = firstOrDefault.IsDefaultForCategory,
                            TemplateName = firstOrDefault.Name,
                        };

                        _selectedVettingTitles = firstOrDefault.MappedVettingTitles != null && firstOrDefault.MappedVettingTitles.Any() ? firstOrDefault.MappedVettingTitles : new List<string>();
                        // CategoryIDs is a comma-separated string, e.g. "C1,C3" gives ["C1","C3"];
                        // blank gives an empty list.
                        var categoryIds = !string.IsNullOrWhiteSpace(firstOrDefault.CategoryIDs) ? firstOrDefault.CategoryIDs.Split(',').ToList() : new List<string>();
                        await GetCategory(categoryIds);

                        // Called only to compute SelectedItemCount for the preselected categories;
                        // _isInitialLoad is still true, so nothing is marked dirty.
                        OnCategorySelected(string.Empty);
                    }
                }
                else
                {
                    // A new template gets an empty header and categories with none selected.
                    TemplateHeaderDetail = new VSMableData.VettingTemplateDetailsViewModel(NavigationContext, RaiseCommandChanges);
                    await GetCategory(null);
                }
            }

            _initialTitleLoad = true;
            // Built after the template header and categories are loaded, so it receives the
            // template id and the titles already mapped to it. A null parameter, or a template id
            // that returns no rows, leaves _templateHeaderDetail unset, so nothing is built.
            if (_templateHeaderDetail is null)
            {
                base.Refresh(parameter);
                return;
            }

            VettingQuestionsList = new TemplateDetailAddEditCollectionModel(NavigationContext, _templateHeaderDetail.TemplateId, _selectedVettingTitles, _isPageReadOnly, OnQuestionListPropertyChanged);

            // The collection loads its questions, then this view model listens for selection
            // changes to track dirty state.
            VettingQuestionsList.Refresh();
            VettingQuestionsList.OnSelectedItemsChanged += OnSelectedItemChanged;

            // Validation rules are added only after the header is filled, so Validate on save
            // checks the loaded or entered values.
            TemplateHeaderDetail.AddValidationRules();

            // Arms the one-time dirty marking that OnSelectedItemChanged consumes.
            TemplateHeaderDetail.IsMarkDirty = true;
            RaiseCommandChanges();
            // From here on, category clicks mark the page dirty.
            _isInitialLoad = false;

            base.Refresh(parameter);
        }

        #region "ResourceCleanup"

        /// <summary>
        /// This method is used to set all objects to null.
        /// </summary>
        public override void Cleanup()
        {
            // Nulling the commands makes RaiseCommandChanges skip them afterwards.
            _selectedVettingTitles = null;
            _saveAndCloseCommand = null;
            _saveAsDraftCommand = null;
            _refreshList = null;

            if (_templateHeaderDetail != null)
            {
                _templateHeaderDetail.Cleanup();
                _templateHeaderDetail = null;
            }

            if (_vettingQuestionsList != null)
            {
                // Unsubscribes before clearing so clearing the collection cannot call back into
                // this view model.
                VettingQuestionsList.OnSelectedItemsChanged -= OnSelectedItemChanged;
                _vettingQuestionsList.Clear();
                _vettingQuestionsList = null;
            }

            base.Cleanup();
        }

        #endregion "ResourceCleanup"

        #endregion "Overrides"
    }
}

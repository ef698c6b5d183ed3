/*
 * Drives a dialog that adds, edits or copies a question-library title. Refresh reads a dictionary
 * parameter, builds a details tab and a template tab, loads five lookup lists in parallel, and
 * then either fills the question from the stored title or blanks it before mapping templates. Both
 * save commands are enabled only while the navigation context is dirty. Each one validates the
 * details tab, builds a save request from the question fields and the selected templates, and
 * sends it to the service. Save and Close then closes the dialog, while Save and Continue rewrites
 * the parameter to Add mode and runs Refresh again. The order InitializeTab, FillAllListData,
 * LoadAllTitleDetails matters because later steps read the tabs and lookups that earlier steps
 * create.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.QuestionLibrary
{
    /// <summary>
    /// Add Edit Question dialog view model
    /// </summary>
    public class AddEditQuestionsDialogViewModel : BaseNavigationViewModel
    {
        #region Private variables
        /// <summary>
        /// Callback taken from the "RefreshList" entry of the parameter and invoked after every
        /// successful save so the caller can reload its list. It may be null, hence the conditional
        /// invoke.
        /// </summary>
        private Action _refreshList;
        /// <summary>
        /// The caller's dictionary is kept by reference so Save and Continue can overwrite its
        /// entries and feed it back into Refresh. The caller sees those changes too.
        /// </summary>
        private Dictionary<string, object> _currentParameter;
        /// <summary>
        /// Empty or whitespace means there is no stored title to load, so LoadAllTitleDetails
        /// blanks the form. Any other value is used as the lookup identifier.
        /// </summary>
        private string _questionID;
        private AddEditQuestionDetailsTabViewModel _addEditQuestionDetailsTab;
        private AddEditQuestionTemplateTabViewModel _addEditQuestionTemplateTab;
        /// <summary>
        /// Set in Refresh from QuestionFor. At most one is true, and none is true for an
        /// unrecognised value. Only the edit flag changes the request, through VTL_ID.
        /// </summary>
        private bool _isForAdd;
        private bool _isForEdit;
        private bool _isForCopy;
        private TabCollectionViewModel _items;
        private RelayCommand _saveAndContinueCommand;
        private RelayCommand _saveAndCloseCommand;
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Gets the Save and Continue command.
        /// </summary>
        /// <value>
        /// The Save and Continue command.
        /// </value>
        public RelayCommand SaveAndContinueCommand
        {
            // Created lazily on first binding. Its CanExecute is re-evaluated through
            // RaiseCommandChanges, which both tabs receive as a callback.
            get { return _saveAndContinueCommand ?? (_saveAndContinueCommand = new RelayCommand(SaveAndContinueQuestion, CanSaveAndContinue)); }
        }

        /// <summary>
        /// Gets the Save and Close command.
        /// </summary>
        /// <value>
        /// The Save and Close command.
        /// </value>
        public RelayCommand SaveAndCloseCommand
        {
            // Bound to SaveQuestion, which closes the dialog after a successful save.
            get { return _saveAndCloseCommand ?? (_saveAndCloseCommand = new RelayCommand(SaveQuestion, CanSaveAndClose)); }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditQuestionsDialogViewModel"/> class.
        /// </summary>
        public AddEditQuestionsDialogViewModel() : base("Add", "Add", new ResourceIcon("CompanyMaintainer"))
        {
        }

        /// <summary>
        /// Initializes the tabs.
        /// </summary>
        private async Task InitializeTab()
        {
            // Receives the question id and the RaiseCommandChanges callback so edits in the tab
            // can re-evaluate the save commands. IsSelected makes it the tab shown first.
            _addEditQuestionDetailsTab = new AddEditQuestionDetailsTabViewModel(NavigationContext, _questionID, RaiseCommandChanges)
            {
                IsSelected = true
            };
            _addEditQuestionTemplateTab = new AddEditQuestionTemplateTabViewModel(NavigationContext, RaiseCommandChanges);
            // New tab instances replace the collection on every Refresh, including the refresh
            // that follows Save and Continue.
            Items = new TabCollectionViewModel(NavigationContext, true, _addEditQuestionDetailsTab, _addEditQuestionTemplateTab);
            // The method contains no await, so it runs synchronously and the tabs exist before
            // Refresh continues.
            Items.Refresh(_questionID);
        }

        /// <summary>
        /// Saves the question.
        /// </summary>
        private async void SaveQuestion()
        {
            // The && operators short-circuit, so the model's Validate runs only if the tab's
            // Validate passes. On failure nothing is saved and no message is shown here.
            if (_addEditQuestionDetailsTab.Question != null && _addEditQuestionDetailsTab.Validate() && _addEditQuestionDetailsTab.Question.Validate())
            {
                // Returns false both when the service reports failure and when the call is
                // cancelled, so both cases show the error alert.
                var result = await SaveVettingTitle();
                if (result)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Question saved successfully.");
                    // Clears the dirty flags on the dialog, the question and the templates before
                    // the list refresh and the close.
                    RemoveDirty();
                    _refreshList?.Invoke();
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Unable to save title.");
                }
            }
        }

        /// <summary>
        /// Saves the and continue question.
        /// </summary>
        private async void SaveAndContinueQuestion()
        {
            if (_addEditQuestionDetailsTab.Question != null && _addEditQuestionDetailsTab.Validate() && _addEditQuestionDetailsTab.Question.Validate())
            {
                var result = await SaveVettingTitle();
                if (result)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Question saved successfully.");
                    RemoveDirty();
                    _refreshList?.Invoke();
                    // Null only if Refresh never received a dictionary. In that case the saved
                    // data simply stays on screen.
                    if (_currentParameter != null)
                    {
                        // An empty QuestionId makes the next LoadAllTitleDetails take its blank
                        // path. "Add" sets the title to "Add Question" and turns off the edit
                        // flag, so the next save creates a new record.
                        _currentParameter["QuestionId"] = string.Empty;
                        _currentParameter["QuestionFor"] = "Add";
                        // Removes the rules from the current question model before Refresh
                        // replaces the tabs. The new question gets its rules again in
                        // LoadAllTitleDetails.
                        _addEditQuestionDetailsTab.Question.ClearValidationRules();
                        // Rebuilds the tabs, reloads the lookups and clears the form for the next
                        // entry.
                        Refresh(_currentParameter);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Unable to save title.");
                }
            }
        }

        /// <summary>
        /// Save Vetting Title based on UI selection
        /// </summary>
        /// <returns></returns>
        private async Task<bool> SaveVettingTitle()
        {
            // Stays false if the service call is cancelled.
            var result = false;
            List<string> selectedTemplates = new List<string>();
            // With no template tab, no selection or an empty selection, an empty list is sent
            // rather than null.
            if (_addEditQuestionTemplateTab.Templates != null && _addEditQuestionTemplateTab.Templates.SelectedItems != null &&
                _addEditQuestionTemplateTab.Templates.SelectedItems.Any())
                selectedTemplates = _addEditQuestionTemplateTab.Templates.SelectedItems.Select(x => x.TemplateId).ToList();

            // Only Edit sends the existing VTL_ID; Add and Copy send null. Trimming applies only
            // to non-blank text. A blank Description becomes empty, while a blank Title or
            // VettingId is sent unchanged. Validity and RenewalDays are parsed with
            // Convert.ToInt32, so "12" becomes 12 and "" becomes 0. Non-numeric text throws a
            // FormatException before the try block. A null second approver is sent as empty.
            // MappedDocuments always holds exactly one entry, the EvidenceType, even when that is
            // null.
            var request = new VettingTitleQuestionLibrarySaveRequest()
            {
                VTL_ID = _isForEdit ? _addEditQuestionDetailsTab.VettingTitleId : null,
                Description = !string.IsNullOrWhiteSpace(_addEditQuestionDetailsTab.Question.Description) ? _addEditQuestionDetailsTab.Question.Description.Trim() : string.Empty,
                Title = !string.IsNullOrWhiteSpace(_addEditQuestionDetailsTab.Question.VettingTitle) ? _addEditQuestionDetailsTab.Question.VettingTitle.Trim() : _addEditQuestionDetailsTab.Question.VettingTitle,
                VettingTye = _addEditQuestionDetailsTab.Question.TitleType,
                VettingId = !string.IsNullOrWhiteSpace(_addEditQuestionDetailsTab.Question.QuestionId) ? _addEditQuestionDetailsTab.Question.QuestionId.Trim() : _addEditQuestionDetailsTab.Question.QuestionId,
                IsApplicableForAmendment = _addEditQuestionDetailsTab.Question.IsAmmendmentOfCompany,
                IsOneTimeCheck = _addEditQuestionDetailsTab.Question.IsOneTime,
                Validity_Months = !string.IsNullOrWhiteSpace(_addEditQuestionDetailsTab.Question.Validity) ? Convert.ToInt32(_addEditQuestionDetailsTab.Question.Validity) : 0,
                Renewal_Days = !string.IsNullOrWhiteSpace(_addEditQuestionDetailsTab.Question.RenewalDays) ? Convert.ToInt32(_addEditQuestionDetailsTab.Question.RenewalDays) : 0,
                FirstLevelApprovalRoleIdentifier = _addEditQuestionDetailsTab.Question.ApproverLevelOne,
                SecondLevelApprovalRoleIdentifier = _addEditQuestionDetailsTab.Question.ApproverLevelTwo != null ? _addEditQuestionDetailsTab.Question.ApproverLevelTwo : string.Empty,
                IsB2B = _addEditQuestionDetailsTab.Question.IsB2BPortal,
                IsBelvito = _addEditQuestionDetailsTab.Question.IsBelvito,
                IsCatering = _addEditQuestionDetailsTab.Question.IsCatering,
                IsDocumentRequired = _addEditQuestionDetailsTab.Question.IsDocumentRequired,
                IsNoteRequired= _addEditQuestionDetailsTab.Question.IsNoteRequired,
                IsSelfSupply = _addEditQuestionDetailsTab.Question.IsSelfSupply,
                MappedTemplates = selectedTemplates,
                MappedDocuments = new List<string> { _addEditQuestionDetailsTab.Question.EvidenceType }
            };

            // The finally block makes sure the busy state is removed even if the call throws.
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and leaves result false. Any other exception
                // propagates to the async void caller.
                result = await VMService.DataService.ShipsureMaintainerService.AddEditVettingTitleQuestion(request);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return result;
        }

        /// <summary>
        /// Determines whether this instance [can save and close].
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance [can save and close]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSaveAndClose()
        {
            // Both save commands share this rule: enabled only when a navigation context exists
            // and reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Determines whether this instance [can save and continue].
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance [can save and continue]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSaveAndContinue()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Removes the dirty.
        /// </summary>
        private void RemoveDirty()
        {
            // Each tab is null-checked because Cleanup nulls the tabs and Close calls this method.
            this.ClearIsDirty();
            if (_addEditQuestionDetailsTab != null && _addEditQuestionDetailsTab.Question != null)
            {
                _addEditQuestionDetailsTab.Question.ClearIsDirty();
            }
            if (_addEditQuestionTemplateTab != null && _addEditQuestionTemplateTab.Templates != null)
            {
                _addEditQuestionTemplateTab.Templates.ClearIsDirty();
            }
        }

        /// <summary>
        /// Loads the templates.
        /// </summary>
        private void LoadTemplates()
        {
            // Existing mappings are copied only when a question id is set. In Add mode the
            // template collection refreshes with no preset ids.
            if (!string.IsNullOrEmpty(_questionID) && _addEditQuestionDetailsTab.Question.TemplateIds != null && _addEditQuestionDetailsTab.Question.TemplateIds.Any())
            {
                _addEditQuestionTemplateTab.Templates.TemplateIds = _addEditQuestionDetailsTab.Question.TemplateIds;
            }
            // Always runs, and runs after TemplateIds has been assigned so the refresh sees those
            // ids.
            _addEditQuestionTemplateTab.Templates.Refresh();
        }

        /// <summary>
        /// Must finish before LoadAllTitleDetails, which picks the selected evidence type out of
        /// the document-type list loaded here.
        /// </summary>
        private async Task FillAllListData()
        {
            AddIsBusy();
            try
            {
                // The five lookups load concurrently. Each method catches its own cancellation, so
                // the others still complete, and one busy state covers them all.
                await Task.WhenAll(GetRenewalDays(), GetValidityMonths(), GetSecurityRoles(), GetSecurityDocumentTypes(), GetVettingType());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task LoadAllTitleDetails()
        {
            // A whitespace-only id counts as no id and takes the blank path below.
            if (!string.IsNullOrWhiteSpace(_questionID))
            {
                QuestionLibraryFilterRequest request = new QuestionLibraryFilterRequest()
                {
                    Identifier = _questionID
                };
                AddIsBusy();
                try
                {
                    var titleList = await VMService.DataService.ShipsureMaintainerService.GetVettingTitleQuestionLibrary(request);
                    if (titleList != null && titleList.Any())
                    {
                        // Only the first matching title is used. An empty or null result leaves
                        // the question fields unchanged.
                        var title = titleList.FirstOrDefault();
                        if (title != null && _addEditQuestionDetailsTab != null)
                        {
                            _addEditQuestionDetailsTab.Question.VettingTitleId = title.VTL_ID;
                            _addEditQuestionDetailsTab.Question.QuestionId = title.VettingId;
                            _addEditQuestionDetailsTab.Question.VettingTitle = title.Title;
                            _addEditQuestionDetailsTab.Question.TitleType = title.VettingTye;
                            _addEditQuestionDetailsTab.Question.IsAmmendmentOfCompany = title.IsApplicableForAmendment;
                            // A null one-time flag is shown as false.
                            _addEditQuestionDetailsTab.Question.IsOneTime = title.IsOneTimeCheck.HasValue ? title.IsOneTimeCheck.Value : false;
                            // Reverses the save mapping: null or 0 shows as empty text and 30
                            // shows as "30". Validity below follows the same rule.
                            _addEditQuestionDetailsTab.Question.RenewalDays = title.Renewal_Days.HasValue && title.Renewal_Days.Value != 0 ? title.Renewal_Days.Value.ToString() : "";
                            _addEditQuestionDetailsTab.Question.Validity = title.Validity_Months.HasValue && title.Validity_Months.Value != 0 ? title.Validity_Months.Value.ToString() : "";
                            _addEditQuestionDetailsTab.Question.ApproverLevelOne = title.FirstLevelApprovalRoleIdentifier;
                            _addEditQuestionDetailsTab.Question.ApproverLevelTwo = title.SecondLevelApprovalRoleIdentifier;
                            _addEditQuestionDetailsTab.Question.Description = title.Description;
                            _addEditQuestionDetailsTab.Question.TemplateIds = title.MappedTemplateIDs;
                            // Matches the lookup whose VDT_ID equals the first id in
                            // DocumentTypeIDList. If the evidence list was not loaded or is empty,
                            // the selection is null.
                            _addEditQuestionDetailsTab.SelectedEvidenceType = _addEditQuestionDetailsTab.EvidenceType != null && _addEditQuestionDetailsTab.EvidenceType.Any() ?
                                                                        _addEditQuestionDetailsTab.EvidenceType.FirstOrDefault(x => x.VDT_ID == (title.DocumentTypeIDList.FirstOrDefault())) : null;
                            _addEditQuestionDetailsTab.Question.IsSelfSupply = title.IsSelfSupply;
                            _addEditQuestionDetailsTab.Question.IsB2BPortal = title.IsB2B;
                            _addEditQuestionDetailsTab.Question.IsBelvito = title.IsBelvito;
                            _addEditQuestionDetailsTab.Question.IsCatering = title.IsCatering;
                            _addEditQuestionDetailsTab.Question.IsDocumentRequired = title.IsDocumentRequired;
                            _addEditQuestionDetailsTab.Question.IsNoteRequired = title.IsNoteRequired;
                        }
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                // Flags not reset here (B2B, Belvito, Catering, NoteRequired) keep whatever the
                // freshly created tab holds.
                _addEditQuestionDetailsTab.Question.VettingTitleId = string.Empty;
                _addEditQuestionDetailsTab.Question.QuestionId = string.Empty;
                _addEditQuestionDetailsTab.Question.VettingTitle = string.Empty;
                _addEditQuestionDetailsTab.Question.TitleType = string.Empty;
                _addEditQuestionDetailsTab.Question.IsAmmendmentOfCompany = false;
                _addEditQuestionDetailsTab.Question.IsOneTime = false;
                _addEditQuestionDetailsTab.Question.RenewalDays = "";
                _addEditQuestionDetailsTab.Question.Validity = "";
                _addEditQuestionDetailsTab.Question.ApproverLevelOne = string.Empty;
                _addEditQuestionDetailsTab.Question.ApproverLevelTwo = string.Empty;
                _addEditQuestionDetailsTab.Question.Description = string.Empty;
                _addEditQuestionDetailsTab.Question.IsSelfSupply = false;
                _addEditQuestionDetailsTab.Question.IsDocumentRequired = false;
            }
            // Runs on both paths, after TemplateIds has been set from the stored title.
            LoadTemplates();
            if (_addEditQuestionDetailsTab.Question != null)
            {
                // Rules are added only after the fields are filled, on both the load path and the
                // blank path.
                _addEditQuestionDetailsTab.Question.AddValidationRules();
                _addEditQuestionDetailsTab.AddValidationRules();
            }

            // Set last, after every field and every validation rule has been applied.
            _addEditQuestionDetailsTab.Question.IsMarkDirty = true;
            _addEditQuestionTemplateTab.Templates.IsMarkDirty = true;
        }

        /// <summary>
        /// Each lookup loader follows the same pattern: cancellation leaves the list null, and the
        /// tab's Add method still receives it.
        /// </summary>
        private async Task GetRenewalDays()
        {
            List<Lookup> renewalDays = null;
            try
            {
                renewalDays = await VMService.DataService.ShipsureMaintainerService.GetVettingTitleRenewalDays();
            }
            catch (OperationCanceledException) { }
            // The tab can be nulled by Cleanup while the await is pending, so it is checked again
            // afterwards.
            if (_addEditQuestionDetailsTab != null)
            {
                _addEditQuestionDetailsTab.AddRenewalWindow(renewalDays);
            }
        }

        private async Task GetValidityMonths()
        {
            List<Lookup> validity = null;
            try
            {
                validity = await VMService.DataService.ShipsureMaintainerService.GetVettingTitleValidityMonths();
            }
            catch (OperationCanceledException) { }
            if (_addEditQuestionDetailsTab != null)
            {
                _addEditQuestionDetailsTab.AddValidityMonths(validity);
            }
        }

        private async Task GetSecurityRoles()
        {
            List<Lookup> approvalLevel = null;
            try
            {
                approvalLevel = await VMService.DataService.ShipsureMaintainerService.GetSecurityRoles();

            }
            catch (OperationCanceledException) { }
            if (_addEditQuestionDetailsTab != null)
            {
                // The same role list feeds both approver levels.
                _addEditQuestionDetailsTab.AddApproverLevelOne(approvalLevel);
                _addEditQuestionDetailsTab.AddApproverLevelTwo(approvalLevel);
            }
        }

        private async Task GetSecurityDocumentTypes()
        {
            // Starts as an empty list. Unlike the other loaders, the tab is updated only when the
            // result is non-empty, so a cancellation leaves the evidence list untouched.
            var type = new List<VettingDocumentTypeList>();
            try
            {
                type = await VMService.DataService.ShipsureMaintainerService.GetVettingDocumentType();
            }
            catch (OperationCanceledException) { }
            if (_addEditQuestionDetailsTab != null && type != null && type.Any())
            {
                _addEditQuestionDetailsTab.AddEvidenceType(type);
            }
        }

        private async Task GetVettingType()
        {
            List<Lookup> titleType = new List<Lookup>();
            try
            {
                // Attributes of type "VettingTitleType" are mapped so AttributeId becomes
                // Identifier and AttributeName becomes Description. On cancellation an empty list,
                // not null, reaches the tab.
                var type = await VMService.DataService.ShipsureMaintainerService.GetVettingAttributesByType("VettingTitleType");
                if (type != null && type.Any())
                {
                    type.ForEach(x =>
                    {
                        titleType.Add(new Lookup { Identifier = x.AttributeId, Description = x.AttributeName });
                    });
                }
            }
            catch (OperationCanceledException) { }

            if (_addEditQuestionDetailsTab != null)
            {
                _addEditQuestionDetailsTab.AddType(titleType);
            }

        }
        #region Overrides
        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected async override void Refresh(object parameter)
        {
            // A null or non-dictionary parameter makes Refresh do nothing.
            var questionParameter = parameter as Dictionary<string, object>;

            if (questionParameter != null)
            {
                // The indexer requires the QuestionId, QuestionFor and RefreshList keys. A missing
                // key throws KeyNotFoundException, while a null RefreshList value is allowed.
                _questionID = Convert.ToString(questionParameter["QuestionId"]);
                var questionFor = Convert.ToString(questionParameter["QuestionFor"]);
                _refreshList = (Action)questionParameter["RefreshList"];
                _currentParameter = questionParameter;

                await InitializeTab();
                // Case-sensitive comparison. Any value other than "Add" or "Edit" gets the "Copy
                // Question" title.
                Title = string.Equals(questionFor, "Add") ? "Add Question" : (string.Equals(questionFor, "Edit") ? "Edit Question" : "Copy Question");
                _isForAdd = string.Equals(questionFor, "Add");
                _isForEdit = string.Equals(questionFor, "Edit");
                _isForCopy = string.Equals(questionFor, "Copy");
                // Copy is treated as Add on the details tab, yet it still loads the stored values
                // because QuestionId is set, and it saves with a null VTL_ID.
                _addEditQuestionDetailsTab.IsForAdd = string.Equals(questionFor, "Add") || string.Equals(questionFor, "Copy");
                // Lookups load before details so the stored evidence type can be matched against
                // the loaded list.
                await FillAllListData();
                await LoadAllTitleDetails();
            }
        }


        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The commands are created lazily, so either may still be null here.
            if (_saveAndCloseCommand != null)
            {
                _saveAndCloseCommand.RaiseCanExecuteChanged();
            }
            if (_saveAndContinueCommand != null)
            {
                _saveAndContinueCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public override void Close()
        {
            // Clears every dirty flag before the base close runs.
            RemoveDirty();
            base.Close();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Releases the commands, the tabs and the caller's dictionary. Lookup loaders still
            // awaiting then find null tabs and skip their updates.
            _saveAndContinueCommand = null;
            _saveAndCloseCommand = null;
            _items = null;
            _currentParameter = null;
            _addEditQuestionDetailsTab = null;
            _addEditQuestionTemplateTab = null;
            base.Cleanup();
        }

        #endregion
    }
}

/*
 * Drives the validation template list page: it owns the template collection, the status filter and
 * the commands for adding, submitting, refreshing and opening related pages. RefreshAsync creates
 * a new filter wired to RefreshTemplateList and loads the list. Each later filter change calls
 * RefreshTemplateList again, which requests data for the checked status identifiers. A selection
 * change re-evaluates SubmitCommand, which is enabled only for a Draft template. Submitting asks
 * for confirmation, calls the maintainer service and reloads the page on success.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.ValidationTemplate
{
    public class ValidationTemplateListStartViewModel : BaseNavigationViewModel
    {
        #region "Private Member Variables"
        private ValidationTemplateCollectionViewModel _templateList;
        private ValidationTemplateListFilterViewModel _filter;
        private RelayCommand _addTemplateCommand;
        private RelayCommand _submitCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _categoryCommand;
        private RelayCommand _questionsLibraryCommand;
        private RelayCommand _approverCommand;
        #endregion

        #region "Public Properties"
        public ValidationTemplateCollectionViewModel TemplateList
        {
            get { return _templateList; }
            set { Set(() => TemplateList, ref _templateList, value); }
        }
        public ValidationTemplateListFilterViewModel Filter
        {
            get { return _filter; }
            set { Set(() => Filter, ref _filter, value); }
        }
        public RelayCommand AddTemplateCommand
        {
            // Commands are created on first read and cached; Cleanup nulls the fields, so a later
            // read builds new ones.
            get { return _addTemplateCommand ?? (_addTemplateCommand = new RelayCommand(AddTemplate)); }
        }
        public RelayCommand SubmitCommand
        {
            get { return _submitCommand ?? (_submitCommand = new RelayCommand(Submit, CanSubmit)); }
        }
        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage)); }
        }
        public RelayCommand CategoryCommand
        {
            get { return _categoryCommand ?? (_categoryCommand = new RelayCommand(Category)); }
        }
        public RelayCommand QuestionsLibraryCommand
        {
            get { return _questionsLibraryCommand ?? (_questionsLibraryCommand = new RelayCommand(QuestionsLibrary)); }
        }
        public RelayCommand ApproverCommand
        {
            get { return _approverCommand ?? (_approverCommand = new RelayCommand(Approver)); }
        }
        #endregion

        #region "Constructor"

        public ValidationTemplateListStartViewModel()
            : base("Validation Template", "Validation Template", new ResourceIcon("InspectionGeometry"))
        {

        }

        #endregion

        #region "Private Methods"
        /// <summary>
        /// The page stays marked busy for the whole load, and an existing collection is reused. The
        /// selection handler is attached on every call. Data is requested only when the filter's
        /// Status exists, which happens after the filter's TemplateFilterMenuActions has been read;
        /// before that only Refresh runs.
        /// </summary>
        private async void RefreshTemplateList()
        {
            AddIsBusy();

            if (TemplateList == null)
            {
                TemplateList = new ValidationTemplateCollectionViewModel(NavigationContext);
            }
            TemplateList.OnSelectedItemChanged += RaiseCommandChanges;
            TemplateList.Refresh();

            if (Filter != null && Filter.Status != null && Filter.Status.Items != null)
            {
                // Collects the Identifier of each checked status; the cast assumes each item is a
                // MenuItemCheckbox<Lookup>, as the filter's SetStatuses creates them.
                var statuses = Filter.Status.Items.Where(x => x.IsChecked).Select(x => ((MenuItemCheckbox<Lookup>)x).Entity.Identifier).ToList();
                await this.TemplateList.SetParameterAndGetData(statuses);
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Runs on a selection change so the view queries CanSubmit again; the selected item
        /// argument itself is not used.
        /// </summary>
        private void RaiseCommandChanges(VettingTemplateValidationSummary item)
        {
            // raise command change
            _submitCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Opens the add/edit view with an empty parameter set and hands it RefreshPage as its
        /// callback.
        /// </summary>
        private void AddTemplate()
        {
            var parameters = new Dictionary<string, object>();
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.TemplateDetailAddEditView(NavigationContext, parameters, RefreshPage);
        }
        /// <summary>
        /// True only when a template is selected and its StatusID equals the key value of
        /// TemplateStatus.Draft.
        /// </summary>
        private bool CanSubmit()
        {
            return TemplateList != null
                && TemplateList.Any()
                && this.TemplateList.SelectedItem != null
                && string.Equals(this.TemplateList.SelectedItem.StatusID, EnumsHelper.GetKeyValue(TemplateStatus.Draft));
        }
        /// <summary>
        /// Rechecks the CanSubmit condition when the command runs; any state other than a selected
        /// Draft template ends in a warning instead of the confirmation dialog.
        /// </summary>
        private void Submit()
        {
            if (TemplateList != null
                && TemplateList.Any()
                && this.TemplateList.SelectedItem != null
                && string.Equals(this.TemplateList.SelectedItem.StatusID, EnumsHelper.GetKeyValue(TemplateStatus.Draft)))
            {
                var criteria = new DialogParameters
                {
                    Content = "Are you sure you want to submit the template?",
                    CancelButtonContent = "Cancel",
                    OkButtonContent = "Ok",
                    Closed = value =>
                    {
                        bool result;
                        // The dialog result arrives as an object. Only a value whose text parses
                        // to true submits, so a false or unparsable result does nothing.
                        if (bool.TryParse(value.ToString(), out result))
                        {
                            if (result)
                            {
                                SubmitTemplate();
                            }
                        }
                    }
                };

                VMService.DialogService.Confirm(criteria);
                return;
            }

            VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot submit a template which is completed.");
        }

        /// <summary>
        /// Sends the selected template's VT_ID as the request Identifier. A cancelled operation
        /// counts as a failed submit, and other exceptions propagate. The finally block removes the
        /// busy flag in every case. On success the page reloads so the changed status shows.
        /// </summary>
        private async Task<bool> SubmitTemplate()
        {
            bool isSumitted = false;
            VettingValidationTemplateStatusChangeRequest request = new VettingValidationTemplateStatusChangeRequest()
            {
                Identifier = TemplateList.SelectedItem.VT_ID
            };
            AddIsBusy();
            try
            {
                isSumitted = await VMService.DataService.ShipsureMaintainerService.SubmitVettingValidationTemplate(request);
            }
            catch (OperationCanceledException)
            {
                isSumitted = false;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (isSumitted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Template submitted successfully.");
                RefreshPage();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Unable to submit template.");

            }
            return isSumitted;
        }

        private void RefreshPage()
        {
            RefreshTemplateList();
        }
        private void Category()
        {
            var parameters = new Dictionary<string, object>();
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.CategoriesListStartView(NavigationContext, parameters);
        }
        private void QuestionsLibrary()
        {
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.QuestionLibraryView();
        }
        private void Approver()
        {
        }

        #endregion

        #region "overrides"
        /// <summary>
        /// Replaces the filter on each refresh so its callback targets this page's
        /// RefreshTemplateList, then starts the list load and continues to the base refresh without
        /// waiting for it.
        /// </summary>
        public override Task RefreshAsync(object parameter)
        {
            this.Filter = new ValidationTemplateListFilterViewModel(this.NavigationContext, RefreshTemplateList);
            RefreshTemplateList();
            return base.RefreshAsync(parameter);
        }
        #endregion

        #region "Cleanup models"
        /// <summary>
        /// The collection is cleared before it is dropped, and cleaning up the filter also removes
        /// its callback into this page.
        /// </summary>
        public override void Cleanup()
        {
            _addTemplateCommand = null;
            _approverCommand = null;
            _categoryCommand = null;
            _questionsLibraryCommand = null;
            _refreshCommand = null;
            _submitCommand = null;
            if (_templateList != null)
            {
                _templateList.Clear();
                _templateList = null;
            }
            if (_filter != null)
            {
                _filter.Cleanup();
                _filter = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

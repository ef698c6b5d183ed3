/*
 * Backs a list of vetting validation templates shown with a context menu of View, Edit, Copy,
 * Activate and Deactivate actions. SetParameterAndGetData loads the templates from the maintainer
 * service, filters them locally by the chosen Active/Inactive statuses, fills the collection and
 * remembers the statuses in _selectedStatus. Every action works on SelectedItem. View, Edit and
 * Copy navigate to the template detail view and pass RefreshListAfterAddEdit as the callback.
 * Activate and Deactivate send a status change and reload with the remembered statuses. Commands
 * are created lazily, and their enabled state is re-evaluated whenever the selection changes.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.ValidationTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;

    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations;

    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
    using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
    using EvraTo.DataServices.Shared.Contracts.Common;

    /// <summary>
    /// ValidationTemplateCollectionViewModel
    /// </summary>
    public class ValidationTemplateCollectionViewModel : SpecialisedObservableCollection<VettingTemplateValidationSummary>
    {
        #region Variable Declaration

        /// <summary>
        /// Statuses from the last SetParameterAndGetData call, kept so that reloads after an edit
        /// or a status change apply the same filter; null before the first load and again after
        /// Cleanup.
        /// </summary>
        private List<string> _selectedStatus;
        private List<MenuItem> _contextMenu;
        private RelayCommand _viewTemplateCommand;
        private RelayCommand _editTemplateCommand;
        private RelayCommand _copyTemplateCommand;
        private RelayCommand _activateCommand;
        private RelayCommand _dectivateCommand;

        #endregion Variable Declaration

        #region Properties

        /// <summary>
        /// Gets the context menu.
        /// </summary>
        /// <value>The context menu.</value>
        public List<MenuItem> ContextMenu
        {
            // Built on first access; building it reads the command properties, which creates those
            // commands as a side effect.
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }

        /// <summary>
        /// Each command is created on first read and then cached, and RaiseCommandChanges only
        /// notifies commands that already exist.
        /// </summary>
        public RelayCommand ViewTemplateCommand => _viewTemplateCommand ?? (_viewTemplateCommand = new RelayCommand(ViewDetail, CanViewDetail));

        public RelayCommand EditTemplateCommand => _editTemplateCommand ?? (_editTemplateCommand = new RelayCommand(EditTemplate, CanEditTemplate));

        public RelayCommand CopyTemplateCommand => _copyTemplateCommand ?? (_copyTemplateCommand = new RelayCommand(CopyTemplate, CanCopyTemplate));

        public RelayCommand ActivateCommand => _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));

        public RelayCommand DectivateCommand => _dectivateCommand ?? (_dectivateCommand = new RelayCommand(Dectivate, CanDectivate));
        #endregion Properties

        #region Instance Constructor

        /// <summary>
        /// Initialises a new instance of the <see cref="ValidationTemplateCollectionViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public ValidationTemplateCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #endregion Instance Constructor

        #region Support Methods

        /// <summary>
        /// Passed to the detail view navigation as its callback; it reloads with the stored
        /// statuses and does not await the resulting task.
        /// </summary>
        private void RefreshListAfterAddEdit()
        {
            SetParameterAndGetData(_selectedStatus);
        }

        /// <summary>
        /// Sets the parameter and get data.
        /// </summary>
        /// <param name="statuses">The statuses.</param>
        /// <returns></returns>
        public async Task SetParameterAndGetData(List<string> statuses)
        {
          // Only IsActive is ever set on this request and it is not sent to the service; it only
          // records which local filter to apply to the fetched list below.
          VettingTemplateFilterRequest requestParameter = new VettingTemplateFilterRequest ();

            // Stays true when statuses hold both the Active and Inactive key values or neither;
            // only a single one of them narrows the list.
            var isShowAllRecords = true;
            // For example, a list holding only the Active key value sets IsActive to true and
            // later keeps just the active templates.
            if (statuses.Contains(EnumsHelper.GetKeyValue(ActiveInactiveEnum.Active)) && !statuses.Contains(EnumsHelper.GetKeyValue(ActiveInactiveEnum.Inactive)))
            {
                requestParameter.IsActive = true;
                isShowAllRecords = false;
            }

            if (statuses.Contains(EnumsHelper.GetKeyValue(ActiveInactiveEnum.Inactive)) && !statuses.Contains(EnumsHelper.GetKeyValue(ActiveInactiveEnum.Active)))
            {
                requestParameter.IsActive = false;
                isShowAllRecords = false;
            }

            // Stored before the fetch, so later refreshes reuse this filter even if the fetch is
            // cancelled.
            _selectedStatus = statuses;
            List<VettingTemplateValidationSummary> data = new List<VettingTemplateValidationSummary>();
            // The collection is emptied before awaiting, so it shows no rows while the service
            // call runs and stays empty if nothing comes back.
            Clear();
            try
            {
                // All templates are fetched with an empty request; a cancellation leaves data as
                // the empty list created above, while other exceptions propagate to the caller.
                data = await VMService.DataService.ShipsureMaintainerService.GetVettingValidationTemplate (new VettingValidationTemplateRequest ());
                if (data != null && data.Any() && isShowAllRecords == false)
                {
                    // Reached only when IsActive was set: false keeps the inactive templates and
                    // true keeps the active ones.
                    var newdata = !requestParameter.IsActive.HasValue || requestParameter.IsActive.Value == false
                        ? data.Where(x => x.IsActive == false).ToList()
                        : data.Where(x => x.IsActive).ToList();

                    data = newdata;

                    //Call seq No
                    if (data != null && data.Any())
                    {
                        // Filtered rows are renumbered from 1, so three remaining templates get
                        // SeqNo 1, 2 and 3; unfiltered results keep their existing SeqNo values.
                        var counter = 1;
                        data.ForEach(x =>
                        {
                            x.SeqNo = counter;
                            counter++;
                        });
                    }
                }
            }
            catch (OperationCanceledException ex)
            {
                // Ignored
            }

            // Rows are added in one batch, only after filtering and numbering are complete.
            if (data != null && data.Any())
            {
                AddRange(data);
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            // Commands not created yet have no CanExecute state to refresh, so they are skipped
            // rather than created here.
            if (_activateCommand != null)
            {
                _activateCommand.RaiseCanExecuteChanged();
            }

            if (_copyTemplateCommand != null)
            {
                _copyTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_dectivateCommand != null)
            {
                _dectivateCommand.RaiseCanExecuteChanged();
            }

            if (_editTemplateCommand != null)
            {
                _editTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_viewTemplateCommand != null)
            {
                _viewTemplateCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion Support Methods

        /// <summary>
        /// Menu order is View, Edit, Copy, Activate, Deactivate, and each entry uses the same
        /// command instance that the matching property exposes.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var items = new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "View",
                    Command = ViewTemplateCommand,
                    Icon = new ResourceIcon("ViewGeometry")
                },

                new MenuItem
                {
                    Label = "Edit",
                    Command = EditTemplateCommand,
                    Icon = new ResourceIcon("EditGeometry")
                },
                new MenuItem
                {
                    Label = "Copy",
                    Command = CopyTemplateCommand,
                    Icon = new ResourceIcon("CopyGeometry")
                },

                new MenuItem
                {
                    Label = "Activate",
                    Command = ActivateCommand,
                    Icon = new ResourceIcon("GuaranteeGeometry")
                },
                new MenuItem
                {
                    Label = "Deactivate",
                    Command = DectivateCommand,
                    Icon = new ResourceIcon("DeactivateCertificateGeometry")
                }
            };
            return items;
        }

        /// <summary>
        /// View, Edit and Copy need only a selected item; their Execute methods check again because
        /// a command can be invoked without consulting CanExecute.
        /// </summary>
        private bool CanViewDetail()
        {
            return SelectedItem != null;
        }

        private void ViewDetail()
        {
            if (CanViewDetail())
            {
                // View opens the detail view read-only; Edit and Copy below differ only in
                // IsCopyTemplate and IsPageReadOnly, and all three pass RefreshListAfterAddEdit so
                // the list can be reloaded afterwards.
                var navigationParameter = new Dictionary<string, object>
                {
                    { "TemplateId", SelectedItem != null ? SelectedItem.VT_ID : string.Empty },
                    { "IsCopyTemplate" , false },
                    { "IsPageReadOnly" , true },
                };

               VMService.ModuleNavigationService.CompanyMaintainerNavigation.TemplateDetailAddEditView(NavigationContext, navigationParameter, RefreshListAfterAddEdit);
            }
        }

        private bool CanEditTemplate()
        {
            return SelectedItem != null;
        }

        private void EditTemplate()
        {
            if (CanEditTemplate())
            {
                var navigationParameter = new Dictionary<string, object>
                {
                    { "TemplateId", SelectedItem != null ? SelectedItem.VT_ID : string.Empty },
                    { "IsCopyTemplate" , false },
                    { "IsPageReadOnly" , false },
                };
                VMService.ModuleNavigationService.CompanyMaintainerNavigation.TemplateDetailAddEditView(NavigationContext, navigationParameter, RefreshListAfterAddEdit);
            }
        }

        private bool CanCopyTemplate()
        {
            return SelectedItem != null;
        }

        private void CopyTemplate()
        {
            if (CanCopyTemplate())
            {
                // Same template id as Edit, but with IsCopyTemplate set to true.
                var navigationParameter = new Dictionary<string, object>
                {
                    { "TemplateId", SelectedItem != null ? SelectedItem.VT_ID : string.Empty },
                    { "IsCopyTemplate" , true },
                    { "IsPageReadOnly" , false },
                };
                VMService.ModuleNavigationService.CompanyMaintainerNavigation.TemplateDetailAddEditView(NavigationContext, navigationParameter, RefreshListAfterAddEdit);
            }
        }

        /// <summary>
        /// Activate is offered only for an inactive selection and Deactivate only for an active
        /// one, so at most one of the two is enabled at a time.
        /// </summary>
        private bool CanActivate()
        {
            return SelectedItem != null && !SelectedItem.IsActive;
        }

        /// <summary>
        /// A successful change reloads with the stored statuses, so a template activated under an
        /// Inactive-only filter drops out of the list.
        /// </summary>
        private async void Activate()
        {
            var result = await ActivateOrDeactivateTemplate(true);
            if (result)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Template has been activated successfully.");
                await SetParameterAndGetData(_selectedStatus);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to activate template.");
            }
        }

        /// <summary>
        /// Returns false without calling the service when nothing is selected, and also when the
        /// service returns null or false or the call is cancelled.
        /// </summary>
        private async Task<bool> ActivateOrDeactivateTemplate(bool isForActivate)
        {
            var isSuccessful = false;
            if (SelectedItem != null)
            {
                // The busy state is raised only inside the selection check and cleared in finally,
                // so every AddIsBusy is matched by RemoveIsBusy even when the call throws.
                AddIsBusy();
                VettingValidationTemplateStatusChangeRequest request = new VettingValidationTemplateStatusChangeRequest
                {
                    Identifier = SelectedItem.VT_ID,
                    IsActive = isForActivate,
                };
                try
                {
                    var result = await VMService.DataService.ShipsureMaintainerService.ChangeStatusVettingValidationTemplate(request);
                    isSuccessful = result ?? false;
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return isSuccessful;
        }

        private bool CanDectivate()
        {
            return SelectedItem != null && SelectedItem.IsActive;
        }

        /// <summary>
        /// Mirrors Activate with false; after a successful change the reload drops the template
        /// from an Active-only list.
        /// </summary>
        private async void Dectivate()
        {
            var result = await ActivateOrDeactivateTemplate(false);
            if (result)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Template has been deactivated successfully.");
                await SetParameterAndGetData(_selectedStatus);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to deactivate template.");
            }
        }

        /// <summary>
        /// Refresh this instance.
        /// </summary>
        public override void Refresh()
        {
            // Rows are removed first, so the collection is empty when the base refresh starts.
            Clear();
            base.Refresh();
        }

        public override void SelectedItemsChanged(ObservableCollection<VettingTemplateValidationSummary> selectedItems)
        {
            // Command states are re-evaluated before the base handler runs, so CanExecute is
            // checked again every time the selection changes.
            RaiseCommandChanges();
            base.SelectedItemsChanged(selectedItems);
        }
        #region Clean up

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Releases the menu and drops the cached commands; reading any command property
            // afterwards creates a fresh command.
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            _activateCommand = null;
            _copyTemplateCommand = null;
            _dectivateCommand = null;
            _editTemplateCommand = null;
            _viewTemplateCommand = null;

            // The stored filter is forgotten, so a later load needs its statuses passed in
            // explicitly.
            _selectedStatus = null;
            base.Cleanup();
        }

        #endregion Clean up
    }
}

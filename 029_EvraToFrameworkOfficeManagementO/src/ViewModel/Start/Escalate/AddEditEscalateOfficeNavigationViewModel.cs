/*
 * Drives an add/edit dialog for a task escalation record and sends the finished record to another
 * view model through the MVVM Light messenger. RefreshAsync reads the navigation parameter, sets
 * the title, then either takes the existing escalation view model or builds a pending one, and
 * builds a details tab and a task-details tab around it. Property changes on the escalation model
 * and changes in the task tab re-evaluate whether Save may run, which needs something to be dirty.
 * On save, a fresh escalation view model is filled from the details tab and the selected task
 * tree, and the stored task rows are reconciled against the selected task ids. The record is then
 * sent under a token made of the parent id plus "Edit" or "Add", and the dialog closes. Save and
 * Cancel both clear every dirty flag before closing, and Cleanup detaches the handler and releases
 * the tabs, commands and parameter.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate
{
    /// <summary>
    /// class AddEditEscalateOfficeNavigationViewModel
    /// </summary>
    public class AddEditEscalateOfficeNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// list of task ids.
        /// </summary>
        private List<string> _taskIdList;
        /// <summary>
        /// OfficeManagementOfChangeParameter.
        /// </summary>
        private OfficeManagementOfChangeParameter _parameter;

        /// <summary>
        /// bool _isInEditMode.
        /// </summary>
        private bool _isInEditMode;

        /// <summary>
        /// list of roleId.
        /// </summary>
        private List<string> _roleIds;

        /// <summary>
        /// EscalateOfficeDetailsTabViewModel.
        /// </summary>
        private EscalateOfficeDetailsTabViewModel _detailsTab;

        /// <summary>
        /// EscalateOfficeTaskDetailsTabViewModel.
        /// </summary>
        private EscalateOfficeTaskDetailsTabViewModel _taskDetailsTab;

        /// <summary>
        /// SaveCommand.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// CancelCommand.
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Name OfficeMOCTaskEscalationViewModel.
        /// </summary>
        private OfficeMOCTaskEscalationViewModel _managementOfChangeDetail;

        /// <summary>
        /// Name TabCollectionViewModel.
        /// </summary>
        private TabCollectionViewModel _items;

        #region Command

        /// <summary>
        /// SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; CanSaveMOCDetail is the guard, so the command is
                // enabled only while the record or the navigation context is dirty.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveMOCDetail, CanSaveMOCDetail));
            }
        }

        /// <summary>
        /// CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Has no guard, so Cancel can always run.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        /// <summary>
        /// OfficeMOCTaskEscalationViewModel.
        /// </summary>
        public OfficeMOCTaskEscalationViewModel ManagementOfChangeDetail
        {
            get
            {
                return _managementOfChangeDetail;
            }

            set
            {
                // MVVM Light Set stores the value and raises PropertyChanged only when the value
                // differs.
                Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        /// <summary>
        /// Name Items.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }

            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditEscalateOfficeNavigationViewModel"/> class.
        /// </summary>
        public AddEditEscalateOfficeNavigationViewModel() : base("Add", "Add", new ResourceIcon("ManagementOfChangeGeometry"))
        {
        }
        #endregion

        /// <summary>
        /// The order matters: ExtractParameters fills _parameter, which the next three calls read,
        /// and the detail model must exist before InitialiseTabs hands it to the tabs.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            GetMocDetailsAsync();
            InitialiseTabs();
        }

        /// <summary>
        /// This method is used to raise command changes for save.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Checks the field rather than the property so that this call never creates the
            // command just to notify it.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// This method is used to Validate.
        /// </summary>
        /// <returns>result.</returns>
        public override bool Validate()
        {
            bool isSectionValid = true;
            if (_detailsTab != null)
            {
                // The non-short-circuiting & runs every validator even after an earlier one has
                // failed.
                isSectionValid = _detailsTab.Validate() & isSectionValid;
            }

            return base.Validate() & isSectionValid;
        }

        /// <summary>
        /// SetDialogTitle.
        /// </summary>
        private void SetDialogTitle()
        {
            // With no parameter the title keeps the "Add" given in the constructor.
            if (_parameter != null)
            {
                if (_parameter.IsInEditMode)
                {
                    Title = "Edit";
                }
                else
                {
                    Title = "Add";
                }
            }
        }

        /// <summary>
        /// ExtractParameters.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type leaves all fields as they were.
            if (parameter is OfficeManagementOfChangeParameter)
            {
                _parameter = parameter as OfficeManagementOfChangeParameter;
                // These role ids are later copied onto the detail model as its RoleList.
                _roleIds = _parameter.SelectedIds;
                _isInEditMode = _parameter != null && _parameter.IsInEditMode;

            }
        }

        /// <summary>
        /// This method is used to initialize tabs.
        /// </summary>
        private void InitialiseTabs()
        {
            // The tabs are created only once per instance, and later refreshes reuse them; the
            // details tab gets the vessel identifier and ModId, the task tab gets the vessel
            // display text.
            if (_detailsTab == null)
            {
                _detailsTab = new EscalateOfficeDetailsTabViewModel(
                    NavigationContext,
                    _managementOfChangeDetail,_parameter.SelectedVessel.Identifier, _parameter.ModId);
            }

            // ExternalChanges is wired to RaiseCommandChanges so that changes in the task tab also
            // re-query whether Save can run.
            if (_taskDetailsTab == null && _parameter != null && _parameter.SelectedVessel != null)
            {
                _taskDetailsTab = new EscalateOfficeTaskDetailsTabViewModel(
                    NavigationContext,
                    _managementOfChangeDetail,_parameter.SelectedVessel.DisplayText){ExternalChanges= RaiseCommandChanges };
            }

            if (_items == null)
            {
                // The details tab comes first and the task-details tab second in the collection.
                Items = new TabCollectionViewModel(NavigationContext, true, new TabItemViewModel[]
                {
                    _detailsTab,
                    _taskDetailsTab
                });
            }

            // Runs on every refresh and passes the current detail model to the tab collection.
            Items.Refresh(_managementOfChangeDetail);
        }

        /// <summary>
        /// This method is used to refresh tabs.
        /// </summary>
        private void RefreshTabs()
        {
            if (_items != null)
            {
                // Refreshes without an argument, and only when the tab collection already exists.
                Items.Refresh();
            }
        }

        /// <summary>
        /// This method is used to Cancel.
        /// </summary>
        private void Cancel()
        {
            // Dirty state is cleared on the detail model, both tabs, the tab collection and the
            // base before closing, so nothing is left marked as changed.
            ClearAllIsDirty();
            Close();
        }

        /// <summary>
        /// This method is used to Get MOC details.
        /// </summary>
        private void GetMocDetailsAsync()
        {
            // In edit mode the record comes from the parameter's SharedObject; the as cast gives
            // null for any other type.
            if (_isInEditMode)
            {
                ManagementOfChangeDetail = _parameter.SharedObject as OfficeMOCTaskEscalationViewModel;
            }
            else
            {
                 // A new record starts with the Pending escalation status key and the matching
                 // "Pending" text.
                 var moc = new OfficeMOCTaskEscalation();
                 moc.MoaIdStatus = EnumsHelper.GetKeyValue(MocEscalationStatus.Pending);
                 moc.Status = "Pending";
                ManagementOfChangeDetail = new OfficeMOCTaskEscalationViewModel(moc, NavigationContext, false);
            }

            // In both modes the vessel, roles and ModId are taken from the parameter and overwrite
            // any values on the record.
            ManagementOfChangeDetail.VesId = _parameter.SelectedVessel.Identifier;
            ManagementOfChangeDetail.RoleList = _roleIds;
            ManagementOfChangeDetail.ModId = _parameter.ModId;
            ManagementOfChangeDetail.SetStartMarkDirty();
            // This handler is removed again in Cleanup.
            ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// OnPropertyChanged.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="arg">arg.</param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            // Any property change on the record re-queries whether Save can run.
            RaiseCommandChanges();
        }

        /// <summary>
        /// CanSaveMOCDetail.
        /// </summary>
        /// <returns>result.</returns>
        private bool CanSaveMOCDetail()
        {
            // Returns false when the record and the navigation context are both null or both
            // clean.
            return (ManagementOfChangeDetail != null && ManagementOfChangeDetail.IsDirty) ||
                (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// SaveMOCDetail.
        /// </summary>
        private void SaveMOCDetail()
        {
            // If validation fails, nothing is sent and the dialog stays open.
            if (Validate())
            {
                // The record that is sent is a new view model, filled from the tabs, rather than
                // ManagementOfChangeDetail itself.
                OfficeMOCTaskEscalationViewModel val = new OfficeMOCTaskEscalationViewModel(NavigationContext, false);
                if (_detailsTab != null)
                {
                    val.Entity = _detailsTab.SharedObject.Entity;
                    val.RoleName = _detailsTab.SharedObject.RoleName;
                    val.EscalateToName = _detailsTab.SharedObject.EscalateToName;
                }

                // The reconciliation below runs only when the task tab has at least one task row.
                if (_taskDetailsTab != null && _taskDetailsTab.TaskDetails != null && _taskDetailsTab.TaskDetails.Any())
                {
                    val.TasksList = new List<OfficeMOCTaskBreakDownDetailViewModel>();
                    _taskDetailsTab.TaskDetails.ToList().ForEach(task =>
                    {
                        // A top-level task is kept if it is selected itself or if any direct child
                        // is selected. For example, an unselected parent with one selected child B
                        // is kept, with ChildDetail set to [B].
                        if (task.IsTaskSelected || (task.ChildDetail != null && task.ChildDetail.Any(x => x.IsTaskSelected)))
                        {
                            OfficeMOCTaskBreakDownDetail breakDown = task.Entity;
                            breakDown.ChildDetail = SetChildDetails(task);
                            val.TasksList.Add(new OfficeMOCTaskBreakDownDetailViewModel(breakDown, NavigationContext, false));
                        }
                    });

                    if (val.TasksList!=null && val.TasksList.Any())
                    {
                        // The id list is rebuilt from the kept tasks and all their kept
                        // descendants, ordered parent before child.
                        _taskIdList = new List<string>();
                        val.TasksList.ForEach(tsk => { GetChildIds(tsk); });
                    }
                    
                   
                    if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.SaveTaskList != null && ManagementOfChangeDetail.SaveTaskList.Any())
                    {
                        // With no selected ids, every stored row is flagged as deleted.
                        if (_taskIdList == null || !_taskIdList.Any())
                        {
                            ManagementOfChangeDetail.SaveTaskList.ForEach(esc => esc.IsDeleted = true);
                        }
                        else if (_taskIdList != null && _taskIdList.Any())
                        {
                            _taskIdList.ForEach(task =>
                            {
                                // Each selected id with no stored row gets a new row that holds
                                // only its MtdId.
                                if (!ManagementOfChangeDetail.SaveTaskList.Any(esc => esc.MtdId == task))
                                {
                                    OfficeMOCTaskBreakDownDetail item = new OfficeMOCTaskBreakDownDetail
                                    {
                                        MtdId = task
                                    };
                                    ManagementOfChangeDetail.SaveTaskList.Add(item);
                                }
                            });

                            // Each stored row is flagged as deleted exactly when its id is not
                            // selected, which also restores a row that an earlier save had
                            // flagged. For example, stored rows {1,2} with ids {2,3}: row 3 is
                            // appended, row 1 is deleted, and rows 2 and 3 are kept.
                            ManagementOfChangeDetail.SaveTaskList.ForEach(task =>
                            {
                                if (_taskIdList!=null && !_taskIdList.Any(esc => esc == task.MtdId))
                                {
                                    task.IsDeleted = true;
                                }
                                else
                                {
                                    task.IsDeleted = false;
                                }
                            });
                        }
                    }
                    else
                    {
                        // With no stored rows, one new row is created per selected id; if nothing
                        // is selected, the list is left as it is.
                        if (_taskIdList != null && _taskIdList.Any())
                        {
                            ManagementOfChangeDetail.SaveTaskList =new List<OfficeMOCTaskBreakDownDetail>();
                            _taskIdList.ForEach(task =>
                            {
                                OfficeMOCTaskBreakDownDetail item = new OfficeMOCTaskBreakDownDetail
                                {
                                    MtdId = task
                                };
                                ManagementOfChangeDetail.SaveTaskList.Add(item);
                            });
                        }
                    }

                    // The sent record shares the same list reference as ManagementOfChangeDetail.
                    val.SaveTaskList = ManagementOfChangeDetail.SaveTaskList;
                }
                else if (ManagementOfChangeDetail != null)
                {
                    // Without task rows in the tab, the existing saved and selected task lists are
                    // passed through unchanged.
                    val.SaveTaskList = ManagementOfChangeDetail.SaveTaskList;
                    val.TasksList = ManagementOfChangeDetail.TasksList;
                }

                ClearAllIsDirty();
                // Only receivers registered with the same token get the record; for example,
                // ParentId "P1" in edit mode gives the token "P1Edit".
                Messenger.Default.Send(val, string.Concat(_parameter.ParentId, _isInEditMode ? "Edit" : "Add"));
                CloseAfterSave();
            }
        }

        private void GetChildIds(OfficeMOCTaskBreakDownDetailViewModel tsk)
        {
            // Walks depth-first and adds each node's id before those of its children, so recursion
            // depth equals tree depth.
            _taskIdList.Add(tsk.MtdId);
            if (tsk.ChildDetail != null && tsk.ChildDetail.Any())
            {
                tsk.ChildDetail.ToList().ForEach(child => GetChildIds(child)); 
            }
        }

        /// <summary>
        /// SetChildDetails.
        /// </summary>
        /// <param name="task">task.</param>
        /// <returns>result.</returns>
        private List<OfficeMOCTaskBreakDownDetail> SetChildDetails(OfficeMOCTaskBreakDownDetailViewModel task)
        {
            List<OfficeMOCTaskBreakDownDetail> childDetail = new List<OfficeMOCTaskBreakDownDetail>();
            // Only selected children are kept, so an unselected child is dropped together with its
            // whole subtree, even when a grandchild is selected. When nothing is selected, the
            // method returns an empty list, not null.
            if (task.ChildDetail != null && task.ChildDetail.Any(child => child.IsTaskSelected))
            {
                task.ChildDetail.Where(child => child.IsTaskSelected).ToList().ForEach(ent =>
                {
                    OfficeMOCTaskBreakDownDetail entity = ent.Entity;
                    // Recurses so that every kept level carries only its own selected children.
                    entity.ChildDetail = SetChildDetails(ent);
                    childDetail.Add(entity);
                });
            }

            return childDetail;
        }

        /// <summary>
        /// ClearAllIsDirty.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (ManagementOfChangeDetail != null)
            {
                // The record is cleared first, then the two tabs, then the tab collection, and
                // last the base view model's own flag.
                ManagementOfChangeDetail.ClearIsDirty();
            }

            if (_detailsTab != null)
            {
                _detailsTab.ClearTabDirty();
            }

            if (_taskDetailsTab != null)
            {
                _taskDetailsTab.ClearTabDirty();
            }

            if (Items != null)
            {
                Items.ClearIsDirty();
            }

            base.ClearIsDirty();
        }

        /// <summary>
        /// This method is used for clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (ManagementOfChangeDetail != null)
            {
                // The handler is detached before cleanup so that the record no longer calls back
                // into this view model.
                ManagementOfChangeDetail.PropertyChanged -= OnPropertyChanged;
                ManagementOfChangeDetail.Cleanup();
                // Setting the property to null goes through Set, so bindings see the change.
                ManagementOfChangeDetail = null;
            }

            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }

            if (_taskDetailsTab != null)
            {
                _taskDetailsTab.Cleanup();
                _taskDetailsTab = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_saveCommand != null)
            {
                // Clearing the command fields lets the getters create new commands if they are
                // used again.
                _saveCommand = null;
            }

            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }

            // The base cleanup runs last, after every part this class owns has been released.
            base.Cleanup();
        }
    }
}

/*
 * Links-and-permits tab of the edit task dialog. It follows the task selected elsewhere by
 * listening on a messenger channel named from the parent id, and it loads that task's lists
 * whenever the selection actually changes. "PermitChanged" messages that carry true are passed to
 * the owning dialog through the ExternalChanges callback, which lets the dialog check its update
 * command again. IsTabDirty combines this tab's own flag with the selected task's flag, and
 * Cleanup removes both messenger registrations and drops the callbacks.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.EditTaskDetails
{
    public class EditTaskLinksTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        #region Fields
        /// <summary>
        /// Assigned by the owning dialog and invoked only when a PermitChanged message carries
        /// true.
        /// </summary>
        public Action ExternalChanges;
        public Action OnDocumentsUploaded;
        private string _vesselName;
        private string _vesselId;
        private string _modId;
        private string _parentId;
        private bool _isInViewMode;
        private MOCTaskBreakDownDetailViewModel _selectedTask;

        #endregion Fields

        #region Properties

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            get { return _selectedTask; }
            set
            {
                // Set returns true only when the value differs, so receiving the same task again
                // does not reload its lists.
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The parent id is stored before RegisterMessengers runs because the channel name is built
        /// from it; Cleanup reads the same field, so both calls use the same name.
        /// </summary>
        public EditTaskLinksTabViewModel(INavigationContext context, string parentId)
            : base(context, "LINKS & PERMITS", true, false)
        {
            _parentId = parentId;
            RegisterMessengers();
        }

        public EditTaskLinksTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LINKS & PERMITS", true, false)
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion Constructors

        #region Methods

        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);
        }
        private void OnSelectedTaskChanged()
        {
            if (_selectedTask != null)
            {
              // The loading task is discarded, so the selection change returns without waiting for
              // the lists.
              _ = _selectedTask.GetLists();
            }
        }

        public async Task SaveDocuments(List<MOCTaskPermit> taskPermits)
        {

        }

        private void RegisterMessengers()
        {
            // For parent id "P1" the channel is "P1SelectedTaskChanged", so only selections
            // published for this dialog's parent arrive here.
            Messenger.Default.Register<MOCTaskBreakDownDetailViewModel>(this, _parentId + "SelectedTaskChanged", OnTaskChanged);
            Messenger.Default.Register<bool>(this, "PermitChanged", RaiseExternalChange);
        }

        private void OnTaskChanged(MOCTaskBreakDownDetailViewModel selectedTask)
        {
            SelectedTask = selectedTask;
        }

        public bool IsTabDirty()
        {
            // With no selected task only this tab's own IsDirty counts.
            return IsDirty || _selectedTask?.IsDirty == true;
        }

        public SpecialisedObservableCollection<MOCTaskPermitViewModel> GetPermits()
        {
            return null;
        }
        
        public List<VesModuleAssociationDetail> GetLinkingDetails()
        {
            var vesModuleAssociationList = new List<VesModuleAssociationDetail>();

            return vesModuleAssociationList;
        }

        /// <summary>
        /// A null parameter leaves the previous values in place.
        /// </summary>
        private void ExtractParameters(TaskDetailsData parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;
                IsInViewMode = parameter.IsInViewMode;
            }
        }

        private void RaiseExternalChange(bool obj)
        {
            // Messages carrying false are ignored.
            if (obj)
            {
                ExternalChanges?.Invoke();
            }
        }

        /// <summary>
        /// Unregisters the same channel names that were registered and drops both callbacks, so
        /// this tab no longer reacts to messages or calls back into the dialog.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<MOCTaskBreakDownDetailViewModel>(this, _parentId + "SelectedTaskChanged", OnTaskChanged);
            Messenger.Default.Unregister<bool>(this, "PermitChanged", RaiseExternalChange);
            ExternalChanges = null;
            OnDocumentsUploaded = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}

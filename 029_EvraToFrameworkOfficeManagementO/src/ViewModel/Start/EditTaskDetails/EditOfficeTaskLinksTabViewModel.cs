/*
 * Backs the "LINKS & PERMITS" tab of the edit-task dialog. Refresh copies the mod id, vessel id,
 * vessel name and view mode from the shared TaskDetailsData. The tab follows the selected task
 * through a Messenger registration whose token is built from the parent id given at construction.
 * Its dirty state combines its own flag with the selected task's flag. Cleanup unregisters under
 * the same token and clears both public callbacks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Extensions;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.EditTaskDetails
{
    public class EditOfficeTaskLinksTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        #region Fields

        /// <summary>
        /// Public callbacks set by the owner. Cleanup sets both to null so the owner is no longer
        /// referenced.
        /// </summary>
        public Action ExternalChanges;
        public Action OnDocumentsUploaded;

        private string _vesselName;
        private string _vesselId;
        private string _modId;
        private string _parentId;

        private bool _isInViewMode;

        private OfficeMOCTaskBreakDownDetailViewModel _selectedTask;

        #endregion Fields

        #region Properties

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public OfficeMOCTaskBreakDownDetailViewModel SelectedTask
        {
            get { return _selectedTask; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // task again does not call OnSelectedTaskChanged.
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// _parentId must be assigned before RegisterMessengers, because the message token is built
        /// from it.
        /// </summary>
        public EditOfficeTaskLinksTabViewModel(INavigationContext context, string parentId)
            : base(context, "LINKS & PERMITS")
        {
            _parentId = parentId;
            RegisterMessengers();
        }

        /// <summary>
        /// The design-time constructor registers no messenger, so no parent token exists.
        /// </summary>
        public EditOfficeTaskLinksTabViewModel()
            : base(NavigationContext.DesignContext(), "LINKS & PERMITS")
        {
            if (IsInDesignMode)
            {
            }
        }

        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);
        }

        private void OnSelectedTaskChanged()
        {
            if (_selectedTask != null)
            {
            }
        }

        public async Task SaveDocuments(List<OfficeMOCTaskPermit> taskPermits)
        {
            
        }

      

        private void RegisterMessengers()
        {
            // For example, parent id "42" gives the token "42SelectedTaskChanged". Only messages
            // sent with that exact token reach OnTaskChanged.
            Messenger.Default.Register<OfficeMOCTaskBreakDownDetailViewModel>(this, _parentId + "SelectedTaskChanged", OnTaskChanged);
        }

        private void OnTaskChanged(OfficeMOCTaskBreakDownDetailViewModel selectedTask)
        {
            SelectedTask = selectedTask;
        }

        public bool IsTabDirty()
        {
            // True if the tab itself is dirty, or if a task is selected and that task is dirty.
            // With no selected task, only the tab's own flag counts.
            return this.IsDirty || (_selectedTask != null && _selectedTask.IsDirty);
        }

        public SpecialisedObservableCollection<OfficeMOCTaskPermitViewModel> GetPermits()
        {
            return null;
        }

        public List<EvraTo.Contracts.Custom.Common.VesModuleAssociationDetail> GetLinkingDetails()
        {
            var associations = new List<EvraTo.Contracts.Custom.Common.VesModuleAssociationDetail>();

            

            return associations;
        }

        private void ExtractParameters(TaskDetailsData parameter)
        {
            // A null parameter leaves all previously extracted values unchanged.
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;
                IsInViewMode = parameter.IsInViewMode;
            }
        }

        #endregion Methods

        #region Cleanup

        public override void Cleanup()
        {
            // Unregisters under the same token used at registration. _parentId is set only in the
            // constructor, so the token matches.
            Messenger.Default.Unregister<OfficeMOCTaskBreakDownDetailViewModel>(this, _parentId + "SelectedTaskChanged", OnTaskChanged);

            ExternalChanges = null;
            OnDocumentsUploaded = null;

            

            base.Cleanup();
        }

        #endregion Cleanup
    }
}

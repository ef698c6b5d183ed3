using GalaSoft.MvvmLight.Messaging;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Tab that edits one risk-assessment approval for the current change, passing dirty state and
    /// save results up to its owner.
    /// </summary>
    public class ApproveOfficeRiskAssessmentTabViewModel : TabItemViewModel<OfficeManagementOfChangeParameter>
    {
        #region Public Delegate Action
        /// <summary>
        /// Public delegate action.
        /// </summary>
        public Action PropertyChange;

        /// <summary>
        /// Save Successful Public delegate action.
        /// </summary>
        public Action SaveSuccessful;
        #endregion Public Delegate Action

        private OfficeMOCApprovalDetailViewModel _mocRaApprovalDetail;
        public OfficeMOCApprovalDetailViewModel MOCRaApprovalDetail
        {
            get
            {
                return _mocRaApprovalDetail;
            }
            set
            {
                Set(() => MOCRaApprovalDetail, ref _mocRaApprovalDetail, value);
            }
        }

        /// <summary>
        /// A placeholder detail exists only in the designer; at run time Refresh creates the
        /// detail.
        /// </summary>
        public ApproveOfficeRiskAssessmentTabViewModel(INavigationContext context)
            : base(context, "APPROVE RISK ASSESSMENT", true, false)
        {
            if (IsInDesignMode)
            {
                MOCRaApprovalDetail = new OfficeMOCApprovalDetailViewModel(NavigationContext);
            }
        }

        public override void Refresh(OfficeManagementOfChangeParameter parameter)
        {
            // Each refresh replaces the detail; handlers on an earlier instance stay attached
            // because only Cleanup removes them.
            CreateNewMOCApprovalDetail();
        }

        /// <summary>
        /// Create new MOC Approval Detail entity.
        /// </summary>
        private void CreateNewMOCApprovalDetail()
        {
            MOCRaApprovalDetail = new OfficeMOCApprovalDetailViewModel(NavigationContext, false);
            MOCRaApprovalDetail.ModId = Parameter.ModId;
            // Dirty tracking starts only after ModId is set, so giving it the parameter does not
            // count as an edit.
            MOCRaApprovalDetail.SetStartMarkDirty();

            MOCRaApprovalDetail.PropertyChanged += OnPropertyChanged;
            MOCRaApprovalDetail.SaveExecuted += MOCApprovalDetailSaveExecuted;
        }

        /// <summary>
        /// Executes the save command.
        /// </summary>
        /// <param name="arg">The <see cref="EventArgs{T}"/> instance containing the event data.</param>
        private void MOCApprovalDetailSaveExecuted(object sender, EventArgs<bool> arg)
        {
            // A failed save leaves the dirty state unchanged so the user can retry.
            if (arg.Data)
            {
                ClearIsAllDirty();

                //To update the status of the mod Id in the Risk assessment details page
                Messenger.Default.Send(Parameter.ModId, "ModIdStatusUpdated");
                if (SaveSuccessful != null)
                {
                    SaveSuccessful();
                }

            }
        }

        /// <summary>
        /// Raises the when something changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="arg">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            // Any detail property change makes the owner re-check its commands, e.g. Save
            // enablement.
            Raise();
        }

        /// <summary>
        /// Raises this instance.
        /// </summary>
        private void Raise()
        {
            if (PropertyChange != null)
            {
                PropertyChange();
            }
        }

        /// <summary>
        /// Save the MOC RA Approval Detail entity.
        /// </summary>
        /// <returns></returns>
        public Task SaveMOCRAApprovalDetailAsync()
        {
            // With no detail yet the returned task is already complete, so awaiting it is
            // harmless.
            return MOCRaApprovalDetail != null ? MOCRaApprovalDetail.Save() : Task.FromResult<object>(null);
        }

        /// <summary>
        /// Clear is all dirty.
        /// </summary>
        private void ClearIsAllDirty()
        {
            // Both the detail and the tab must be cleared, or the dialog still counts as dirty.
            MOCRaApprovalDetail.ClearIsDirty();
            ClearIsDirty();
        }

        
        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (MOCRaApprovalDetail != null)
            {
                // Handlers are removed before Cleanup so the released detail cannot call back into
                // this tab.
                MOCRaApprovalDetail.PropertyChanged -= OnPropertyChanged;
                MOCRaApprovalDetail.SaveExecuted -= MOCApprovalDetailSaveExecuted;

                MOCRaApprovalDetail.Cleanup();
                MOCRaApprovalDetail = null;
            }

            if (PropertyChange != null)
            {
                PropertyChange = null;
            }

            if (SaveSuccessful != null)
            {
                SaveSuccessful = null;
            }

            base.Cleanup();
        }
    }
}

/*
 * Drives the third-party approval section of a change summary. A status is shown only when a
 * non-blank status string is passed, and it then reads "Pending Approval" in amber or "Reviewed"
 * in green. One command opens the additional approval dialog for the change, carrying the selected
 * approval row's MsaId when there is one. That command is enabled only when the approve/reject
 * button is visible and a security permission allows it.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    public class MOCSummaryTabThirdPartyApprovalSectionViewModel : MOCSummaryTabSectionViewModel
    {
        /// <summary>
        /// Passed on as ParentId when the approval dialog opens.
        /// </summary>
        private string _parentId;

        private bool _isApproveRejectButtonVisible;
        public bool IsApproveRejectButtonVisible
        {
            get { return _isApproveRejectButtonVisible; }
            set
            {
                Set(() => IsApproveRejectButtonVisible, ref _isApproveRejectButtonVisible, value);
            }
        }

        private RelayCommand _openApproveRejectApprovalRequiredCommand;
        public RelayCommand OpenApproveRejectApprovalRequiredCommand
        {
            get { return _openApproveRejectApprovalRequiredCommand ?? (_openApproveRejectApprovalRequiredCommand = new RelayCommand(OpenApproveRejectApprovalRequired, CanOpenApproveRejectApprovalRequired)); }
        }

        /// <summary>
        /// ShowStatus is true only when the status is non-blank, so a null or blank status leaves
        /// the description and colour unset.
        /// </summary>
        public MOCSummaryTabThirdPartyApprovalSectionViewModel(INavigationContext navigationContext, ManagementOfChangeDetailViewModel mocDetail, string status, string parentId, bool isApproveRejectButtonVisible)
            : base(navigationContext, mocDetail, "Third Party Approval", !string.IsNullOrWhiteSpace(status))
        {
            _parentId = parentId;
            IsApproveRejectButtonVisible = isApproveRejectButtonVisible;

            SetSectionDescription(status);

        }

        /// <summary>
        /// Example: a status equal to the Pending description gives "Pending Approval" in amber;
        /// any other non-blank value gives "Reviewed" in green.
        /// </summary>
        private void SetSectionDescription(string status)
        {
            if (ShowStatus)
            {
                if (status == MOCApprovalRequiredStatus.Pending.GetDescription())
                {
                    SectionStatusDescription = "Pending Approval";
                    SectionStatusColor = KPI.Amber;
                }
                else
                {
                    SectionStatusDescription = "Reviewed";
                    SectionStatusColor = KPI.Green;
                }
            }
        }

        /// <summary>
        /// Public so code outside the class can make the command re-query after
        /// IsApproveRejectButtonVisible changes; a command that was never created is skipped.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_openApproveRejectApprovalRequiredCommand != null)
            {
                _openApproveRejectApprovalRequiredCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Both conditions must hold. The permission is looked up on each query, by module name and
        /// a fixed key.
        /// </summary>
        private bool CanOpenApproveRejectApprovalRequired()
        {
            return IsApproveRejectButtonVisible && VMService.ModuleService.GetSecurityKey("ManagementOfChange", "EF8C243A-4D1A-4AFD-81FE-AEE806A02C29").Permission;
        }
        /// <summary>
        /// Does nothing when the detail is gone. SelectedId is the selected approval row's MsaId
        /// when a row is selected and its MsaId is non-blank, and null otherwise.
        /// </summary>
        private void OpenApproveRejectApprovalRequired()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeParameter mocParam = new ManagementOfChangeParameter()
                {
                    ModId = ManagementOfChangeDetail.ModId,
                    VesselId = ManagementOfChangeDetail.VesselId,
                    ParentId = _parentId,
                    SelectedId = ManagementOfChangeDetail != null && ManagementOfChangeDetail.ApprovalRequiredList != null && ManagementOfChangeDetail.ApprovalRequiredList.SelectedItem != null && !string.IsNullOrWhiteSpace(ManagementOfChangeDetail.ApprovalRequiredList.SelectedItem.MsaId) ? ManagementOfChangeDetail.ApprovalRequiredList.SelectedItem.MsaId : null
                };

                VMService.ModuleNavigationService.ManagementOfChange.NavigateToAdditionalApprovalDialog(NavigationContext, mocParam);
            }

        }

        /// <summary>
        /// Drops the command so a later get builds a new one, then lets the base class clean up the
        /// detail view model.
        /// </summary>
        public override void Cleanup()
        {
            _openApproveRejectApprovalRequiredCommand = null;
            base.Cleanup();
        }


    }
}

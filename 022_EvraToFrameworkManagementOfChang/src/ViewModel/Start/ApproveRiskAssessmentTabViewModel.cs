/*
 * Wraps one approval-detail view model for the current change record and relays its property
 * changes and save results to a host through two Action fields. Refresh builds a fresh detail
 * bound to Parameter.ModId and subscribes to it. A successful save clears the dirty flags on both
 * objects, broadcasts the ModId and invokes SaveSuccessful. Cleanup unsubscribes, releases the
 * detail and drops both callbacks.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using Mar = EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class ApproveRiskAssessmentTabViewModel : TabItemViewModel<Mar.ManagementOfChangeParameter>
    {

        #region  Events
        public Action PropertyChange;
        public Action SaveSuccessful;
        #endregion

        private MOCApprovalDetailViewModel _mocRaApprovalDetail;
        public MOCApprovalDetailViewModel MOCRaApprovalDetail
        {
            get => _mocRaApprovalDetail;
            set => Set(() => this.MOCRaApprovalDetail, ref _mocRaApprovalDetail, value);
        }
        public ApproveRiskAssessmentTabViewModel(INavigationContext context) : base(context, "APPROVE RISK ASSESSMENT", true, false)
        {
            // Only runs in design mode, so the designer has a detail to bind to; at runtime the
            // detail stays null until Refresh.
            if (base.IsInDesignMode)
            {
                MOCRaApprovalDetail = new MOCApprovalDetailViewModel(NavigationContext);
            }
        }

        public override void Refresh(Mar.ManagementOfChangeParameter parameter)
        {
            CreateNewMOCApprovalDetail();
        }

        private void CreateNewMOCApprovalDetail()
        {
            this.MOCRaApprovalDetail = new MOCApprovalDetailViewModel(this.NavigationContext, false);
            // Reads the base Parameter rather than the argument passed to Refresh.
            this.MOCRaApprovalDetail.ModId = Parameter.ModId;
            this.MOCRaApprovalDetail.SetStartMarkDirty();
            MOCRaApprovalDetail.PropertyChanged += this.OnPropertyChanged;
            this.MOCRaApprovalDetail.SaveExecuted += MOCApprovalDetailSaveExecuted;
        }

        private void MOCApprovalDetailSaveExecuted(object sender, EventArgs<bool> arg)
        {
            // Data carries the save outcome; on false nothing is cleared or broadcast, so the
            // dirty state remains.
            if (arg.Data)
            {
                ClearIsAllDirty();
                // Sent through the default messenger with a string token, so only recipients
                // registered for that token receive the ModId.
                Messenger.Default.Send(Parameter.ModId, "ModIdStatusUpdated");
                SaveSuccessful?.Invoke();
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            Raise();
        }
        #region Raise Events

        private void Raise()
        {
            if (PropertyChange != null)
                PropertyChange.Invoke();
        }
        #endregion Raise Events

        /// <summary>
        /// Returns an already completed task when there is no detail, such as before Refresh or
        /// after Cleanup, so callers can always await.
        /// </summary>
        public Task SaveMOCRAApprovalDetailAsync()
        {
            if (MOCRaApprovalDetail != null)
                return MOCRaApprovalDetail.Save();
            return Task.FromResult<object>(null);
        }
        private void ClearIsAllDirty()
        {
            this.MOCRaApprovalDetail.ClearIsDirty();
            ClearIsDirty();
        }
        public override void Cleanup()
        {
            if (MOCRaApprovalDetail != null)
            {
                // Detaching both handlers before nulling the field stops the detail from calling
                // back into this tab.
                MOCRaApprovalDetail.PropertyChanged -= this.OnPropertyChanged;
                MOCRaApprovalDetail.SaveExecuted -= MOCApprovalDetailSaveExecuted;
                this.MOCRaApprovalDetail.Cleanup();
                MOCRaApprovalDetail = null;
            }

            // Clearing the callbacks means the host is not invoked after cleanup.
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

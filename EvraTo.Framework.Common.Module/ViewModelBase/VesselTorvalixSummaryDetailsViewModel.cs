using System;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A TORVALIX job of a vessel as the TORVALIX summaries list it (status, risk factor, approval);
    /// its submit command asks the page to send the job for approval.
    /// </summary>
    public class VesselTorvalixSummaryDetailsViewModel : BaseEntityWrapper<VesselTorvalixSummaryDetails>
    {
        #region Constructors

        public VesselTorvalixSummaryDetailsViewModel(VesselTorvalixSummaryDetails entity, INavigationContext context)
            : base(entity ?? new VesselTorvalixSummaryDetails(), context, false)
        {
        }

        public VesselTorvalixSummaryDetailsViewModel()
            : base(new VesselTorvalixSummaryDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselTorvalixSummaryDetails.JobDetailsId"/>
        /// </summary>
        public string JobDetailsId
        {
            get { return Entity?.JobDetailsId; }
            set
            {
                if (Entity != null && !Equals(Entity.JobDetailsId, value))
                {
                    Entity.JobDetailsId = value;
                    RaisePropertyChanged(() => JobDetailsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselTorvalixSummaryDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselTorvalixSummaryDetails.RiskFactorCount"/>
        /// </summary>
        public int RiskFactorCount
        {
            get { return Entity != null ? Entity.RiskFactorCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorCount, value))
                {
                    Entity.RiskFactorCount = value;
                    RaisePropertyChanged(() => RiskFactorCount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Submit For Approval

        private RelayCommand _submitForApprovalCommand;

        /// <summary>
        /// Raised by <see cref="SubmitForApprovalCommand"/>; the page confirms and opens the approvers.
        /// </summary>
        public event Action<VesselTorvalixSummaryDetailsViewModel> SubmitTorvalixForApprovalRequested;

        /// <summary>
        /// Called after the row has handed the user on to another view, so the page holding the
        /// summary can close.
        /// </summary>
        public Action OnNavigated { get; set; }

        public RelayCommand SubmitForApprovalCommand => _submitForApprovalCommand ?? (_submitForApprovalCommand = new RelayCommand(SubmitForApproval));

        private void SubmitForApproval()
        {
            SubmitTorvalixForApprovalRequested?.Invoke(this);
            OnNavigated?.Invoke();
        }

        public override void Cleanup()
        {
            SubmitTorvalixForApprovalRequested = null;
            OnNavigated = null;
            _submitForApprovalCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}

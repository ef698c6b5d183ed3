/*
 * Wraps one vetting entry for display and adds values derived from it. The constructor reads the
 * entry's first approver responsibility once to set IsMyResponsbility and AttachmentCount.
 * TitleStatusKPI reads the status id each time it is read and maps it to a KPI value. A notes
 * command is built on first use and cached until Cleanup clears it before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.ProcurementMaintenance.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CompanyMaintainerVettingTitleWrapper
        : BaseEntityWrapper<VettingApproverDetails>
    {
        #region Member Variable
        bool _isMyResponsbility;
        int _attachmentCount;
        RelayCommand<string> _getNotesCommand;
        User _user;
        #endregion Member Variable

        #region Constructor and Destructor
        public CompanyMaintainerVettingTitleWrapper(VettingApproverDetails entity, INavigationContext context)
            : base(entity, context, true, true)
        {
            this.AttachmentCount = entity.FirstApproverResponsibility == "MDM" ? 1 : 1;
            // The comparison is exact and case-sensitive, so null or any other responsibility
            // gives false. A later change to the entity's responsibility does not update this
            // flag.
            _isMyResponsbility = entity.FirstApproverResponsibility== "MDM";
        }
        #endregion Constructor and Destructor

        #region Public Property
        public bool IsMyResponsbility
        {
            get
            {
                return _isMyResponsbility;
            }
            set
            {
                Set(() => IsMyResponsbility, ref _isMyResponsbility, value);
            }
        }

        public int AttachmentCount
        {
            get
            {
                return _attachmentCount;
            }
            set
            {
                Set(() => AttachmentCount, ref _attachmentCount, value);
            }
        }

        /// <summary>
        /// Worked out on every read from VettingTitleStatusId rather than stored. Example: a
        /// Pending id maps to NotStarted. An unlisted status and a null Entity both fall back to
        /// InProgress.
        /// </summary>
        public VettingStatusKPI TitleStatusKPI
        {
            get
            {
                if (this.Entity != null)
                {
                    var currentStatus = EnumsHelper.GetEnumById<VettingQuestionsStatusEnum>(this.Entity.VettingTitleStatusId);
                    switch (currentStatus)
                    {
                        case VettingQuestionsStatusEnum.Pending:
                            return VettingStatusKPI.NotStarted;
                        case VettingQuestionsStatusEnum.InProgress:
                            return VettingStatusKPI.InProgress;
                        case VettingQuestionsStatusEnum.Failed:
                            return VettingStatusKPI.Failed;
                        case VettingQuestionsStatusEnum.Completed:
                            return VettingStatusKPI.Completed;
                        // An entry whose status is MyResponsibility is shown as CheckPassed.
                        case VettingQuestionsStatusEnum.MyResponsibility:
                            return VettingStatusKPI.CheckPassed;
                        default:
                            return VettingStatusKPI.InProgress;
                    }
                }
                return VettingStatusKPI.InProgress;
            }
        }

        public User User
        {
            get
            {
                return _user;
            }
            private set
            {
                Set(() => User, ref _user, value);
            }
        }
       
        /// <summary>
        /// Built on first access with GetNotes as its action and reused until Cleanup sets it to
        /// null.
        /// </summary>
        public RelayCommand<string> GetNotesCommand
        {
            get
            {
                return _getNotesCommand ?? (_getNotesCommand = new RelayCommand<string>(GetNotes));
            }      
        }
        #endregion Public Property

        #region Private Methods
        void GetNotes(string id)
        {
        }
        #endregion Private Method

        #region Public Methods
        /// <summary>
        /// Clears the cached command before the base cleanup, so a later access would build a new
        /// one.
        /// </summary>
        public override void Cleanup()
        {
            _getNotesCommand = null;
            base.Cleanup();
        }
        #endregion Public Methods
    }
}

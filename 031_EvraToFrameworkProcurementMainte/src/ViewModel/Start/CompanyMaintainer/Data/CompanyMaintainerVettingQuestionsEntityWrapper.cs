/*
 * Wraps one vetting approver record for a company maintainer screen and works out whether the
 * signed-in user is responsible for acting on that title. The constructor stores the user and then
 * runs one of two rule sets: the sign-off rules when opened from the sign-off page, otherwise the
 * approver-chain rules, which also record the approval level the user acts at. The title's status
 * short code is mapped to a KPI colour on each read, and past approver notes are flattened to a
 * single line for inline display.
 */
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data
{
    public class CompanyMaintainerVettingQuestionsEntityWrapper : BaseEntityWrapper<VettingApproverDetails>
    {
        #region Fields
        /// <summary>
        /// Set in the constructor before the responsibility checks run, because both checks read
        /// it; cleared again in Cleanup.
        /// </summary>
        private User _user;
        private bool _isMyResponsbility;
        private int _levelActionPerformed;
        private string _pastApproverNotesInline;
        #endregion

        #region Properties
        public bool IsMyResponsbility
        {
            get { return _isMyResponsbility; }

            set { Set(() => IsMyResponsbility, ref _isMyResponsbility, value); }
        }


        public int LevelActionPerformed
        {
            get { return _levelActionPerformed; }

            set { Set(() => LevelActionPerformed, ref _levelActionPerformed, value); }
        }

        /// <summary>
        /// Falls back to Yellow in three cases: the entity is null, the short code is blank, or the
        /// parsed value matches none of the listed cases.
        /// </summary>
        public VettingStatusKPI TitleStatusKPI
        {
            get
            {
                if (Entity != null && !string.IsNullOrWhiteSpace(Entity.VettingTitleStatusShortCode))
                {
                    VettingQuestionsStatusEnum en = Entity.VettingTitleStatusShortCode.GetEnumById<VettingQuestionsStatusEnum>();

                    switch (en)
                    {
                        case VettingQuestionsStatusEnum.Green:
                            return VettingStatusKPI.Green;
                        case VettingQuestionsStatusEnum.Yellow:
                            return VettingStatusKPI.Yellow;
                        case VettingQuestionsStatusEnum.Blocker:
                            return VettingStatusKPI.Blocker;
                        case VettingQuestionsStatusEnum.Amber:
                            return VettingStatusKPI.Amber;
                        case VettingQuestionsStatusEnum.NA:
                            return VettingStatusKPI.NA;
                        default:
                            return VettingStatusKPI.Yellow;
                    }

                }
                return VettingStatusKPI.Yellow;
            }
        }

        public string PastApproverNotesInline
        {
            get { return _pastApproverNotesInline; }

            set { Set(() => PastApproverNotesInline, ref _pastApproverNotesInline, value); }
        }
        #endregion

        #region Constructor
        public CompanyMaintainerVettingQuestionsEntityWrapper( VettingApproverDetails entity, User user, bool isCategoryMapped, bool isSignOffRoleAssigned, bool isFromSignOffPage, INavigationContext context)
            : base(entity, context, true, true)
        {
            _user = user;
            // Assigns the backing field directly. _user must already be set here, or both helpers
            // treat the user as absent.
            _isMyResponsbility = isFromSignOffPage ? IsTitleForMyResponsibilitySignOff(isCategoryMapped, isSignOffRoleAssigned) : IsTitleForMyResponsibility(isCategoryMapped);
            // Replaces each CRLF pair with a space, so two lines of notes show as one line; blank
            // or whitespace-only notes become an empty string.
            this.PastApproverNotesInline = !string.IsNullOrWhiteSpace(base.Entity.PastApproverNoteDescription) ? base.Entity.PastApproverNoteDescription.Replace("\r\n", " ") : string.Empty;              
        }
        #endregion

        #region Methods
        /// <summary>
        /// Past-approver match is tested first and wins over the current-approver match. If the
        /// entity, user, roles or category mapping is missing, the result stays false and
        /// LevelActionPerformed is left unchanged.
        /// </summary>
        private bool IsTitleForMyResponsibility( bool isCategoryMapped)
        {
            bool isMyResponsbility = false;
            if (Entity != null && _user!=null && _user.Roles != null && isCategoryMapped)
            {
                if (!string.IsNullOrWhiteSpace(Entity.PastApproverUserId) && Entity.PastApproverUserId == _user.UserId && _user.Roles.Select(x => x.RoleId).ToList().Contains(Entity.PastApproverRoleId))
                {
                    isMyResponsbility = true;
                    // A missing level counts as level 1.
                    LevelActionPerformed = Entity.PastApproverLevel.HasValue ? Entity.PastApproverLevel.Value : 1;
                }
                else if ((!string.IsNullOrWhiteSpace(Entity.CurrentApproverUserId) && _user.Roles.Select(x => x.RoleId).ToList().Contains(Entity.CurrentApproverRoleId) && Entity.CurrentApproverUserId == _user.UserId) || 
                    (string.IsNullOrWhiteSpace(Entity.CurrentApproverUserId) && _user.Roles.Select(x => x.RoleId).ToList().Contains(Entity.CurrentApproverRoleId))
                    )
                {
                    isMyResponsbility = true;
                    LevelActionPerformed = Entity.CurrentLevel.HasValue ? Entity.CurrentLevel.Value : 1;
                }
                else
                {
                    isMyResponsbility = false;
                }
            }

            return isMyResponsbility;

        }
        /// <summary>
        /// Starts from category and role mapping, but a named current approver replaces that result
        /// with a plain user-id comparison. For example, with category unmapped and
        /// CurrentApproverUserId equal to the user's id, the result is true. A past-approver match
        /// then forces false.
        /// </summary>
        private bool IsTitleForMyResponsibilitySignOff(bool isCategoryMapped, bool isSignOffUserRoleMapped)
        {
            bool isMyResponsbility = false;
            isMyResponsbility = isCategoryMapped && isSignOffUserRoleMapped;
            if(_user != null && !string.IsNullOrWhiteSpace(Entity.CurrentApproverUserId))
            {
                isMyResponsbility = string.Equals(Entity.CurrentApproverUserId, _user.UserId);
            }
            if (_user != null && string.Equals(Entity.PastApproverUserId, _user.UserId)) //Title already approved so dont let approver approve twice
            {
                isMyResponsbility = false;
            }
            return isMyResponsbility;
        }
        public override void Cleanup()
        {
            _user = null;
            base.Cleanup();
        }
        #endregion
    }
}

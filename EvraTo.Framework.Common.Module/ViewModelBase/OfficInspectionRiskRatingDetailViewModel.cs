/*
 * Wraps one risk rating of the office inspections for editing. Its two string properties write
 * through to the entity only when the value differs, then notify and call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk rating of the office inspections (its range, description and action).
    /// </summary>
    public class OfficInspectionRiskRatingDetailViewModel : BaseEntityWrapper<OfficInspectionRiskRatingDetail>
    {
        #region Constructors

        /// <summary>
        /// The only constructor needs an entity and a dirty-marking flag; the third base flag is
        /// always false and delete confirmation is always on.
        /// </summary>
        public OfficInspectionRiskRatingDetailViewModel(OfficInspectionRiskRatingDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficInspectionRiskRatingDetail.RitId"/>
        /// </summary>
        public string RitId
        {
            get { return Entity != null ? Entity.RitId : default(string); }
            set
            {
                // Ordinal, case-sensitive comparison; writes are dropped when there is no entity.
                if (Entity != null && !Equals(Entity.RitId, value))
                {
                    Entity.RitId = value;
                    RaisePropertyChanged(() => RitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficInspectionRiskRatingDetail.RiskRatingDescription"/>
        /// </summary>
        public string RiskRatingDescription
        {
            get { return Entity != null ? Entity.RiskRatingDescription : default(string); }
            set
            {
                // The description is stored as given, and "" over null counts as a change.
                if (Entity != null && !Equals(Entity.RiskRatingDescription, value))
                {
                    Entity.RiskRatingDescription = value;
                    RaisePropertyChanged(() => RiskRatingDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

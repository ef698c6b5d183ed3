/*
 * Exposes a landing detail response's MOC id and status id for binding. Each setter writes through
 * to the wrapped response, and it notifies views and dirty tracking only when the value really
 * changes.
 */
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OfficeMOCLandingDetailResponse"/> for the pages that list and show it.
    /// </summary>
    public class OfficeMOCLandingDetailResponseViewModel : BaseEntityWrapper<OfficeMOCLandingDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty response, so Entity is set and the setters below
        /// write through to it.
        /// </summary>
        public OfficeMOCLandingDetailResponseViewModel(OfficeMOCLandingDetailResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new OfficeMOCLandingDetailResponse(), context, isNew)
        {
        }

        /// <summary>
        /// An empty response with no navigation context, not marked as new.
        /// </summary>
        public OfficeMOCLandingDetailResponseViewModel()
            : base(new OfficeMOCLandingDetailResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMOCLandingDetailResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                // Having no entity, or writing the value the field already holds, changes nothing:
                // no notification is raised and no dirty mark is made. StatusId keeps the same
                // rule.
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCLandingDetailResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

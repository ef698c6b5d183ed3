/*
 * Wraps a ChartDetailResponse so views can read and edit it through properties. Getters read the
 * entity and give null or default when there is none. Setters write only when an entity exists and
 * the value differs under the static Equals, then call RaisePropertyChanged and
 * AddConditionalIsDirty. Its only constructor takes an entity, so each instance is built around
 * whatever entity the caller passes.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart detail response, as its views show and edit it.
    /// </summary>
    public class ChartDetailResponseViewModel : BaseEntityWrapper<ChartDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, the same value the other chart wrappers pass
        /// with an entity they are given, not the true they pass with a new one.
        /// </summary>
        public ChartDetailResponseViewModel(ChartDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartDetailResponse.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity?.AccountCode; }
            set
            {
                // Unchanged values, including null over null, return early without a notification
                // or dirty call.
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetailResponse.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity?.ChhId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetailResponse.Description"/>
        /// </summary>
        public string Description
        {
            // Description is stored exactly as given, with no trimming or length check.
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetailResponse.ChdLevel"/>
        /// </summary>
        public int? ChdLevel
        {
            get { return Entity?.ChdLevel; }
            set
            {
                // Equals on the boxed int? values treats null against null as equal and a number
                // against null as different, so clearing a level counts as a change.
                if (Entity != null && !Equals(Entity.ChdLevel, value))
                {
                    Entity.ChdLevel = value;
                    RaisePropertyChanged(() => ChdLevel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetailResponse.ChartDetailId"/>
        /// </summary>
        public string ChartDetailId
        {
            // Written as a conditional rather than ?., but with the same result: null when there
            // is no entity.
            get { return Entity != null ? Entity.ChartDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDetailId, value))
                {
                    Entity.ChartDetailId = value;
                    RaisePropertyChanged(() => ChartDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetailResponse.ChdParent"/>
        /// </summary>
        public string ChdParent
        {
            get { return Entity != null ? Entity.ChdParent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdParent, value))
                {
                    Entity.ChdParent = value;
                    RaisePropertyChanged(() => ChdParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetailResponse.IsInactive"/>
        /// </summary>
        public bool IsInactive
        {
            // With no entity this reads false, so the flag cannot be seen or set until an entity
            // is present.
            get { return Entity != null ? Entity.IsInactive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsInactive, value))
                {
                    // The entity is written before the notification, so handlers see IsInactive
                    // already updated.
                    Entity.IsInactive = value;
                    RaisePropertyChanged(() => IsInactive);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

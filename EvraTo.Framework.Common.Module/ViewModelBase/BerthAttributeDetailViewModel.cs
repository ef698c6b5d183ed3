/*
 * Exposes one berth attribute entity to bindable views: each property reads through to the wrapped
 * entity and, on a real change, writes the entity, raises a change notification for itself and
 * then calls AddConditionalIsDirty. With no entity, reads give false or null and writes are
 * dropped.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A berth attribute detail, as its views show and edit it.
    /// </summary>
    public class BerthAttributeDetailViewModel : BaseEntityWrapper<BerthAttributeDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity, the navigation context and both flags to the base wrapper, with a
        /// fixed false as the third argument; the two flags default to true when a caller omits
        /// them.
        /// </summary>
        public BerthAttributeDetailViewModel(BerthAttributeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The base's parameterless constructor runs implicitly here; the null-entity checks in all
        /// three properties let such an instance be read and written without throwing.
        /// </summary>
        public BerthAttributeDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BerthAttributeDetail.BerthAttributeValue"/>
        /// </summary>
        public bool BerthAttributeValue
        {
            get { return Entity != null ? Entity.BerthAttributeValue : default(bool); }
            set
            {
                // Equals boxes both bools and compares them by value, so setting the current value
                // again raises nothing and skips AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.BerthAttributeValue, value))
                {
                    Entity.BerthAttributeValue = value;
                    RaisePropertyChanged(() => BerthAttributeValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthAttributeDetail.BerthId"/>
        /// </summary>
        public string BerthId
        {
            get { return Entity != null ? Entity.BerthId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthAttributeDetail.CbaId"/>
        /// </summary>
        public string CbaId
        {
            get { return Entity != null ? Entity.CbaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CbaId, value))
                {
                    Entity.CbaId = value;
                    RaisePropertyChanged(() => CbaId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Wraps a landing form item detail so views can edit its company id and order number. Each setter
 * writes through to the entity, raises a change notice and calls AddConditionalIsDirty, and skips
 * all of that when Entity is null or the value is unchanged.
 */
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A landing form item detail, as its views show and edit it.
    /// </summary>
    public class LandingFormItemDetailViewModel : BaseEntityWrapper<LandingFormItemDetail>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed here; while Entity is null, both getters return null and both
        /// setters do nothing.
        /// </summary>
        public LandingFormItemDetailViewModel()
        {
        }

        public LandingFormItemDetailViewModel(LandingFormItemDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LandingFormItemDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // Equals on strings is ordinal and case-sensitive, so changing only the case of
                // the value counts as a change and marks the record dirty.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormItemDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

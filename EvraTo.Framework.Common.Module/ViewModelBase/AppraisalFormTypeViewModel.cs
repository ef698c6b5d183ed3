/*
 * Wraps an AppraisalFormType entity so views can bind to its AfmId and IsDefault values. Each
 * getter reads straight from the entity. Each setter writes through only when an entity is present
 * and the value differs, then raises a property-change notification and calls
 * AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An appraisal form type.
    /// </summary>
    public class AppraisalFormTypeViewModel : BaseEntityWrapper<AppraisalFormType>
    {
        #region Constructors

        public AppraisalFormTypeViewModel(AppraisalFormType entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalFormType.AfmId"/>
        /// </summary>
        public string AfmId
        {
            get { return Entity?.AfmId; }
            set
            {
                // The static Equals copes with null on either side, so an unchanged value, null
                // over null included, skips the write, the notification and the dirty call.
                if (Entity != null && !Equals(Entity.AfmId, value))
                {
                    Entity.AfmId = value;
                    RaisePropertyChanged(() => AfmId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// <see cref="AppraisalFormType.IsDefault"/>
        /// </summary>
        public bool? IsDefault
        {
            get { return Entity?.IsDefault; }
            set
            {
                // As nullable values, null and false count as different, so setting false while
                // the entity holds null takes this branch.
                if (Entity != null && !Equals(Entity.IsDefault, value))
                {
                    Entity.IsDefault = value;
                    RaisePropertyChanged(() => IsDefault);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

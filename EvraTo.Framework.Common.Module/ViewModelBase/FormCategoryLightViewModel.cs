/*
 * Lets views bind to the FormCategoryId of a FormCategoryLight DTO. The constructor passes the
 * entity and navigation context to BaseEntityWrapper. The property reads and writes straight
 * through to Entity, and raises a change notice and calls AddConditionalIsDirty only when the new
 * value really differs from the stored one.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A form category light, as its views show and edit it.
    /// </summary>
    public class FormCategoryLightViewModel : BaseEntityWrapper<FormCategoryLight>
    {
        #region Constructors

        public FormCategoryLightViewModel(FormCategoryLight entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public FormCategoryLightViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FormCategoryLight.FormCategoryId"/>
        /// </summary>
        public string FormCategoryId
        {
            get { return Entity != null ? Entity.FormCategoryId : default(string); }
            set
            {
                // The static Equals compares strings by value, ordinal and case-sensitive, and
                // treats two nulls as equal. Setting "A" over "a" counts as a change; setting the
                // same text again does nothing.
                if (Entity != null && !Equals(Entity.FormCategoryId, value))
                {
                    Entity.FormCategoryId = value;
                    RaisePropertyChanged(() => FormCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

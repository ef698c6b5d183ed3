/*
 * Wraps an AddEditCrewServiceTypeRequest for binding its two string fields. Each setter writes the
 * entity only when it exists and the value differs, then raises the change and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// An add edit crew service type request, as its views show and edit it.
    /// </summary>
    public class AddEditCrewServiceTypeRequestViewModel : BaseEntityWrapper<AddEditCrewServiceTypeRequest>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor; the entity is required and false is passed as the base's
        /// third argument.
        /// </summary>
        public AddEditCrewServiceTypeRequestViewModel(AddEditCrewServiceTypeRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AddEditCrewServiceTypeRequest.FcsDescription"/>
        /// </summary>
        public string FcsDescription
        {
            // Null when Entity is null, through ?.
            get { return Entity?.FcsDescription; }
            set
            {
                // Comparison is ordinal and case-sensitive, so "abc" written over "ABC" is stored
                // and marked dirty.
                if (Entity != null && !Equals(Entity.FcsDescription, value))
                {
                    Entity.FcsDescription = value;
                    RaisePropertyChanged(() => FcsDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddEditCrewServiceTypeRequest.FcsId"/>
        /// </summary>
        public string FcsId
        {
            get { return Entity?.FcsId; }
            set
            {
                // Each property is guarded on its own, so changing FcsId leaves FcsDescription
                // untouched and raises only FcsId's change.
                if (Entity != null && !Equals(Entity.FcsId, value))
                {
                    Entity.FcsId = value;
                    RaisePropertyChanged(() => FcsId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

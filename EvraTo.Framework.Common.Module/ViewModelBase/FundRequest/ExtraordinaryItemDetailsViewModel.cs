/*
 * Lets views edit the Description of an ExtraordinaryItemDetails finance object. A changed value
 * is written to the entity, announced, and followed by AddConditionalIsDirty. Equal values and a
 * missing entity leave everything untouched.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// An extraordinary item details, as its views show and edit it.
    /// </summary>
    public class ExtraordinaryItemDetailsViewModel : BaseEntityWrapper<ExtraordinaryItemDetails>
    {
        #region Constructors

        /// <summary>
        /// Creates the wrapper without an entity. Description then reads as null, and writes are
        /// dropped until an entity is present.
        /// </summary>
        public ExtraordinaryItemDetailsViewModel()
        {
        }

        public ExtraordinaryItemDetailsViewModel(ExtraordinaryItemDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ExtraordinaryItemDetails.Description"/>
        /// </summary>
        public string Description
        {
            // ?. returns null when Entity is null, the same as the explicit checks elsewhere.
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

        #endregion
    }
}

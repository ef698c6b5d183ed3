/*
 * Exposes a contract template's signature placement to views. Page and signer type are editable,
 * with change notification and dirty tracking. The box size and position are read-only
 * pass-throughs that fall back to 0 when no entity is wrapped.
 */
using EvraTo.Contracts.DtoClasses.CrewContractTemplateMainTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.CrewViewModels
{
    /// <summary>
    /// A crew contract template signature map, as its views show and edit it.
    /// </summary>
    public class CrewContractTemplateSignatureMapViewModel : BaseEntityWrapper<CrewContractTemplateSignatureMap>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing map, so the is-new argument is false.
        /// </summary>
        public CrewContractTemplateSignatureMapViewModel(CrewContractTemplateSignatureMap entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewContractTemplateSignatureMap.Page"/>
        /// </summary>
        public int Page
        {
            // With no entity the page reads as 0 and writes are dropped.
            get { return Entity != null ? Entity.Page : default(int); }
            set
            {
                // Equals on the boxed ints means 2 over 2 changes nothing, while 3 over 2 writes,
                // notifies and marks dirty.
                if (Entity != null && !Equals(Entity.Page, value))
                {
                    Entity.Page = value;
                    RaisePropertyChanged(() => Page);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractTemplateSignatureMap.SignerType"/>
        /// </summary>
        public int SignerType
        {
            // An int, not an enum, so any number is accepted and stored as given.
            get { return Entity != null ? Entity.SignerType : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SignerType, value))
                {
                    Entity.SignerType = value;
                    RaisePropertyChanged(() => SignerType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// The signature box as HelloSign places it on the page: the template's own width, height
        /// and position.
        /// </summary>
        public double HelloSignWidth => Entity != null ? Entity.Width : 0;

        /// <summary>
        /// Read-only and without change notification, so a view bound here keeps showing the old
        /// height if the entity's Height changes underneath.
        /// </summary>
        public double HelloSignHeight => Entity != null ? Entity.Height : 0;

        public double HelloSignX => Entity != null ? Entity.X : 0;

        /// <summary>
        /// A missing entity puts the box at 0,0, which can't be told apart from a box really placed
        /// at 0,0.
        /// </summary>
        public double HelloSignY => Entity != null ? Entity.Y : 0;
    }
}

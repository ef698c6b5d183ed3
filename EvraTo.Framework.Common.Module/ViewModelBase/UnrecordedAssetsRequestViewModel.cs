/*
 * Holds the fields of an UnrecordedAssetsRequest as bindable properties, plus an account
 * description kept only on the view model. Entity-backed setters write through only on a real
 * change, then notify and call AddConditionalIsDirty. The description goes through the base's Set
 * helper instead and never touches the entity.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A unrecorded assets request, as its views show and edit it.
    /// </summary>
    public class UnrecordedAssetsRequestViewModel : BaseEntityWrapper<UnrecordedAssetsRequest>
    {
        #region Constructors

        /// <summary>
        /// The new-model flag is fixed at false. A null entity is passed through and is then
        /// covered by the null checks in the properties.
        /// </summary>
        public UnrecordedAssetsRequestViewModel(UnrecordedAssetsRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public UnrecordedAssetsRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UnrecordedAssetsRequest.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                // Writes are dropped while there is no entity. With an entity, an unchanged
                // account id returns early, so AddConditionalIsDirty runs only when the stored id
                // actually changes.
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsRequest.GltId"/>
        /// </summary>
        public string GltId
        {
            get { return Entity != null ? Entity.GltId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.GltId, value))
                {
                    Entity.GltId = value;
                    RaisePropertyChanged(() => GltId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsRequest.Supplier"/>
        /// </summary>
        public string Supplier
        {
            get { return Entity != null ? Entity.Supplier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Supplier, value))
                {
                    Entity.Supplier = value;
                    RaisePropertyChanged(() => Supplier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsRequest.Text"/>
        /// </summary>
        public string Text
        {
            get { return Entity != null ? Entity.Text : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Text, value))
                {
                    // Null and empty text are different values, so clearing a null Text to an
                    // empty string is written and counted as a change.
                    Entity.Text = value;
                    RaisePropertyChanged(() => Text);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsRequest.VoucherId"/>
        /// </summary>
        public string VoucherId
        {
            get { return Entity != null ? Entity.VoucherId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherId, value))
                {
                    Entity.VoucherId = value;
                    RaisePropertyChanged(() => VoucherId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backs a value that lives only on the view model and is not part of the entity.
        /// </summary>
        private string _accountDescription;

        /// <summary>
        /// The description of the chosen account, shown beside it.
        /// </summary>
        public string AccountDescription
        {
            get { return _accountDescription; }
            // Uses Set rather than the entity path, so changing the description does not call
            // AddConditionalIsDirty.
            set { Set(() => AccountDescription, ref _accountDescription, value); }
        }

        #endregion
    }
}

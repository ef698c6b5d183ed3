/*
 * Exposes a CatalogueHeaderDetail entity to bindings: four string fields and three flags, each
 * read from and written to the wrapped Entity. Setters act only when an entity exists and the new
 * value differs. They write the entity first, then raise the change notification and call
 * AddConditionalIsDirty. The three constructors cover an instance with no entity, an existing
 * entity, and a new record built around a fresh CatalogueHeaderDetail.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalogue header detail, as its views show and edit it.
    /// </summary>
    public class CatalogueHeaderDetailViewModel : BaseEntityWrapper<CatalogueHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity, so whatever the base's parameterless constructor leaves in Entity
        /// decides the rest. If that is null, the getters return null or false and every setter
        /// does nothing.
        /// </summary>
        public CatalogueHeaderDetailViewModel()
        {
        }

        /// <summary>
        /// For an entity that already exists. Unlike the new-record constructor, it passes false as
        /// the third base argument and lets the caller choose whether deletes ask for confirmation.
        /// </summary>
        public CatalogueHeaderDetailViewModel(CatalogueHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CatalogueHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CatalogueHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogueHeaderDetail.CatId"/>
        /// </summary>
        public string CatId
        {
            get { return Entity?.CatId; }
            set
            {
                // The equality check keeps a re-entered identical value from raising notifications
                // or reaching AddConditionalIsDirty. The comparison is ordinal, so a change only
                // in letter case still counts.
                if (Entity != null && !Equals(Entity.CatId, value))
                {
                    Entity.CatId = value;
                    RaisePropertyChanged(() => CatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueHeaderDetail.CatName"/>
        /// </summary>
        public string CatName
        {
            get { return Entity?.CatName; }
            set
            {
                if (Entity != null && !Equals(Entity.CatName, value))
                {
                    Entity.CatName = value;
                    RaisePropertyChanged(() => CatName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueHeaderDetail.CatType"/>
        /// </summary>
        public string CatType
        {
            get { return Entity?.CatType; }
            set
            {
                if (Entity != null && !Equals(Entity.CatType, value))
                {
                    Entity.CatType = value;
                    RaisePropertyChanged(() => CatType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueHeaderDetail.CatCatalogueUrl"/>
        /// </summary>
        public string CatCatalogueUrl
        {
            get { return Entity?.CatCatalogueUrl; }
            set
            {
                if (Entity != null && !Equals(Entity.CatCatalogueUrl, value))
                {
                    Entity.CatCatalogueUrl = value;
                    RaisePropertyChanged(() => CatCatalogueUrl);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueHeaderDetail.CatReplicateToAllVessel"/>
        /// </summary>
        public bool CatReplicateToAllVessel
        {
            // The ternary is needed because Entity?.CatReplicateToAllVessel would be a bool?. With
            // no entity the flag reads false, and setting it is then ignored.
            get { return Entity != null ? Entity.CatReplicateToAllVessel : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CatReplicateToAllVessel, value))
                {
                    Entity.CatReplicateToAllVessel = value;
                    RaisePropertyChanged(() => CatReplicateToAllVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueHeaderDetail.CatIsContract"/>
        /// </summary>
        public bool CatIsContract
        {
            get { return Entity != null ? Entity.CatIsContract : default(bool); }
            set
            {
                // Both sides are boxed bools, so only a real flip, true to false or false to true,
                // gets past this check.
                if (Entity != null && !Equals(Entity.CatIsContract, value))
                {
                    Entity.CatIsContract = value;
                    RaisePropertyChanged(() => CatIsContract);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueHeaderDetail.CatIsActive"/>
        /// </summary>
        public bool CatIsActive
        {
            get { return Entity != null ? Entity.CatIsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CatIsActive, value))
                {
                    Entity.CatIsActive = value;
                    RaisePropertyChanged(() => CatIsActive);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

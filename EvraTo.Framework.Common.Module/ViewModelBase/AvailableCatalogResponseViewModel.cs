/*
 * Wraps an AvailableCatalogResponse and exposes its catalog link, identifier and name as
 * properties that write through to the entity. Each setter writes only when the value differs,
 * then raises change and calls AddConditionalIsDirty. The marketplace flag is read-only: it reads
 * null when Entity is null and, being computed, raises no change notice when the entity's flag
 * changes. A single constructor is declared, so a caller must pass an entity and a navigation
 * context.
 */
using System;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An available catalog response, as its views show and edit it.
    /// </summary>
    public class AvailableCatalogResponseViewModel : BaseEntityWrapper<AvailableCatalogResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false in the base's third slot, as the wrappers built over an existing entity do.
        /// </summary>
        public AvailableCatalogResponseViewModel(AvailableCatalogResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AvailableCatalogResponse.CatalogURL"/>
        /// </summary>
        public string CatalogURL
        {
            get { return Entity?.CatalogURL; }
            set
            {
                // Ordinal string comparison applies, so a URL differing only in letter case counts
                // as a change and is written.
                if (Entity != null && !Equals(Entity.CatalogURL, value))
                {
                    Entity.CatalogURL = value;
                    RaisePropertyChanged(() => CatalogURL);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AvailableCatalogResponse.CatId"/>
        /// </summary>
        public string CatId
        {
            get { return Entity?.CatId; }
            set
            {
                if (Entity != null && !Equals(Entity.CatId, value))
                {
                    Entity.CatId = value;
                    RaisePropertyChanged(() => CatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AvailableCatalogResponse.CatalogName"/>
        /// </summary>
        public string CatalogName
        {
            get { return Entity?.CatalogName; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogName, value))
                {
                    Entity.CatalogName = value;
                    RaisePropertyChanged(() => CatalogName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="AvailableCatalogResponse.GoToMarketPlace"/>
        /// </summary>
        public bool? GoToMarketPlace => Entity?.GoToMarketPlace;
    }
}

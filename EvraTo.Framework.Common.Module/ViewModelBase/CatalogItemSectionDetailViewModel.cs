using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalog item section detail, as its views show and edit it.
    /// </summary>
    public class CatalogItemSectionDetailViewModel : BaseEntityWrapper<CatalogItemSectionDetail>
    {
        #region Constructors

        public CatalogItemSectionDetailViewModel()
        {
        }

        public CatalogItemSectionDetailViewModel(CatalogItemSectionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CatalogItemSectionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CatalogItemSectionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogItemSectionDetail.CgsId"/>
        /// </summary>
        public string CgsId
        {
            get { return Entity?.CgsId; }
            set
            {
                if (Entity != null && !Equals(Entity.CgsId, value))
                {
                    Entity.CgsId = value;
                    RaisePropertyChanged(() => CgsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogItemSectionDetail.SectionDescription"/>
        /// </summary>
        public string SectionDescription
        {
            get { return Entity?.SectionDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SectionDescription, value))
                {
                    Entity.SectionDescription = value;
                    RaisePropertyChanged(() => SectionDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogItemSectionDetail.CgsParentId"/>
        /// </summary>
        public string CgsParentId
        {
            get { return Entity?.CgsParentId; }
            set
            {
                if (Entity != null && !Equals(Entity.CgsParentId, value))
                {
                    Entity.CgsParentId = value;
                    RaisePropertyChanged(() => CgsParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

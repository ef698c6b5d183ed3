using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A section of an entity catalogue, with its child sections.
    /// </summary>
    public class EntityCatalogItemSectionDetailViewModel : BaseEntityWrapper<EntityCatalogItemSectionDetail>
    {
        #region Constructors

        public EntityCatalogItemSectionDetailViewModel()
        {
        }

        public EntityCatalogItemSectionDetailViewModel(EntityCatalogItemSectionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityCatalogItemSectionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityCatalogItemSectionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        private SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> _childSectionItems;

        /// <summary>
        /// The sub-sections of this section.
        /// </summary>
        public SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> ChildSectionItems
        {
            get { return _childSectionItems; }
            set { Set(() => ChildSectionItems, ref _childSectionItems, value); }
        }

        private bool _isSelected;

        /// <summary>
        /// True while the section is the one picked in the section tree.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    IsselectedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Called when the user changes IsSelected (not through UpdateIsSelectedInternally).
        /// </summary>
        public Action IsselectedChanged { get; set; }

        /// <summary>
        /// Sets IsSelected without calling IsselectedChanged (select-all of the list).
        /// </summary>
        public void UpdateIsSelectedInternally(bool value)
        {
            Set(() => IsSelected, ref _isSelected, value);
        }

        /// <summary>
        /// <see cref="EntityCatalogItemSectionDetail.EcsId"/>
        /// </summary>
        public string EcsId
        {
            get { return Entity?.EcsId; }
            set
            {
                if (Entity != null && !Equals(Entity.EcsId, value))
                {
                    Entity.EcsId = value;
                    RaisePropertyChanged(() => EcsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogItemSectionDetail.SectionDescription"/>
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
        /// <see cref="EntityCatalogItemSectionDetail.EcsParentId"/>
        /// </summary>
        public string EcsParentId
        {
            get { return Entity?.EcsParentId; }
            set
            {
                if (Entity != null && !Equals(Entity.EcsParentId, value))
                {
                    Entity.EcsParentId = value;
                    RaisePropertyChanged(() => EcsParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogItemSectionDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogItemSectionDetail.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity != null ? Entity.PartName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        private string _oldEcsParentId;
        /// <summary>
        /// The parent section the section had before it was moved.
        /// </summary>
        public string OldEcsParentId
        {
            get { return _oldEcsParentId; }
            set { Set(() => OldEcsParentId, ref _oldEcsParentId, value); }
        }

        private string _oldSectionName;
        /// <summary>
        /// The section's name before it was renamed.
        /// </summary>
        public string OldSectionName
        {
            get { return _oldSectionName; }
            set { Set(() => OldSectionName, ref _oldSectionName, value); }
        }

        private bool _isExpanded;
        /// <summary>
        /// True when the section's tree node is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        private bool _isFromMappedItems;
        /// <summary>
        /// True for a section taken from the mapped items.
        /// </summary>
        public bool IsFromMappedItems
        {
            get { return _isFromMappedItems; }
            set { Set(() => IsFromMappedItems, ref _isFromMappedItems, value); }
        }

        private bool _isSection;
        /// <summary>
        /// True for a section, false for a sub section.
        /// </summary>
        public bool IsSection
        {
            get { return _isSection; }
            set { Set(() => IsSection, ref _isSection, value); }
        }
        #endregion

        public override void Cleanup()
        {
            if (_childSectionItems != null)
            {
                _childSectionItems.CleanupItems();
                _childSectionItems.Cleanup();
                _childSectionItems = null;
            }

            base.Cleanup();
        }
    }
}

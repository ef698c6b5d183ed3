/*
 * Wraps a catalog item section entity for a tree of sections that views can show and edit.
 * ChildSectionItems holds further instances of this same type, which lets one section carry its
 * sub-sections. Entity-backed properties (ids, names, the deleted flag) write to the entity only
 * on a real change, then raise a notification and call AddConditionalIsDirty. The view-only state
 * stays in fields and goes through Set with no dirty call: expansion, the mapped-items and section
 * flags, and the previous parent and name.
 */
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

        /// <summary>
        /// Uses the base parameterless constructor. The getters use null-conditional reads or a
        /// null check on Entity, so they return null or false until an entity exists.
        /// </summary>
        public CatalogItemSectionDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing section. It passes false as the third base argument, whereas the
        /// new-record constructor below passes true.
        /// </summary>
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
        /// Not backed by the entity. Replacing the whole collection raises a notification through
        /// Set, but adding or removing items inside it does not pass through this setter.
        /// </summary>
        private SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> _childSectionItems;

        /// <summary>
        /// The sub-sections of this section.
        /// </summary>
        public SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> ChildSectionItems
        {
            get { return _childSectionItems; }
            set { Set(() => ChildSectionItems, ref _childSectionItems, value); }
        }

        /// <summary>
        /// Tree expansion state for the view. It stays on the view model and never reaches the
        /// entity or the dirty call.
        /// </summary>
        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// <see cref="CatalogItemSectionDetail.CgsId"/>
        /// </summary>
        public string CgsId
        {
            // The null-conditional read gives null when there is no entity, which for a string is
            // the same result as the default(string) form used elsewhere.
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
        /// <see cref="CatalogItemSectionDetail.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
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
                // CgsParentId links this section to its parent section. Changing it is an entity
                // change and so goes through the dirty call, unlike OldCgsParentId below.
                if (Entity != null && !Equals(Entity.CgsParentId, value))
                {
                    Entity.CgsParentId = value;
                    RaisePropertyChanged(() => CgsParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogItemSectionDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Gives false with no entity. Setting true or false here changes the entity flag only;
            // nothing in this class removes the section from ChildSectionItems.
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
        /// A view-model-only flag. Changing it neither marks the entity dirty nor changes the
        /// entity.
        /// </summary>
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

        /// <summary>
        /// Held beside the entity rather than in it, so the earlier parent survives after
        /// CgsParentId is overwritten. Nothing in this class fills it in automatically.
        /// </summary>
        private string _oldCgsParentId;
        /// <summary>
        /// The parent section the section had before it was moved.
        /// </summary>
        public string OldCgsParentId
        {
            get { return _oldCgsParentId; }
            set { Set(() => OldCgsParentId, ref _oldCgsParentId, value); }
        }

        /// <summary>
        /// Like OldCgsParentId, it is set only from outside and is not tied to PartName or
        /// SectionDescription here.
        /// </summary>
        private string _oldSectionName;
        /// <summary>
        /// The section's name before it was renamed.
        /// </summary>
        public string OldSectionName
        {
            get { return _oldSectionName; }
            set { Set(() => OldSectionName, ref _oldSectionName, value); }
        }
        #endregion
    }
}

using System;
using System.Linq;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Entity catalogue item details, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped EntityCatalogueItemDetails;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class EntityCatalogueItemDetailsViewModel : BaseEntityWrapper<EntityCatalogueItemDetails>
    {
        public EntityCatalogueItemDetailsViewModel(EntityCatalogueItemDetails entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        public EntityCatalogueItemDetailsViewModel(EntityCatalogueItemDetails entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public EntityCatalogueItemDetailsViewModel(INavigationContext context, bool isNew)
            : base(new EntityCatalogueItemDetails(), context, isNew)
        {
        }

        public EntityCatalogueItemDetailsViewModel()
        {
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.CatalogueItemId"/>
        /// </summary>
        public string CatalogueItemId
        {
            get { return Entity?.CatalogueItemId; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueItemId, value))
                {
                    Entity.CatalogueItemId = value;
                    RaisePropertyChanged(() => CatalogueItemId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.DatId"/>
        /// </summary>
        public string DatId
        {
            get { return Entity?.DatId; }
            set
            {
                if (Entity != null && !Equals(Entity.DatId, value))
                {
                    Entity.DatId = value;
                    RaisePropertyChanged(() => DatId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.Discontinued"/>
        /// </summary>
        public bool Discontinued
        {
            get { return Entity != null ? Entity.Discontinued : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.Discontinued, value))
                {
                    Entity.Discontinued = value;
                    RaisePropertyChanged(() => Discontinued);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.DrawingPos"/>
        /// </summary>
        public string DrawingPos
        {
            get { return Entity?.DrawingPos; }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPos, value))
                {
                    Entity.DrawingPos = value;
                    RaisePropertyChanged(() => DrawingPos);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.EquipmentPartDescription"/>
        /// </summary>
        public string EquipmentPartDescription
        {
            get { return Entity?.EquipmentPartDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentPartDescription, value))
                {
                    Entity.EquipmentPartDescription = value;
                    RaisePropertyChanged(() => EquipmentPartDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.MakersRef"/>
        /// </summary>
        public string MakersRef
        {
            get { return Entity?.MakersRef; }
            set
            {
                if (Entity != null && !Equals(Entity.MakersRef, value))
                {
                    Entity.MakersRef = value;
                    RaisePropertyChanged(() => MakersRef);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.PartName"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.SectionName"/>
        /// </summary>
        public string SectionName
        {
            get { return Entity?.SectionName; }
            set
            {
                if (Entity != null && !Equals(Entity.SectionName, value))
                {
                    Entity.SectionName = value;
                    RaisePropertyChanged(() => SectionName);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.SubSectionName"/>
        /// </summary>
        public string SubSectionName
        {
            get { return Entity?.SubSectionName; }
            set
            {
                if (Entity != null && !Equals(Entity.SubSectionName, value))
                {
                    Entity.SubSectionName = value;
                    RaisePropertyChanged(() => SubSectionName);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.EcsId"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.ParentEcsId"/>
        /// </summary>
        public string ParentEcsId
        {
            get { return Entity?.ParentEcsId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentEcsId, value))
                {
                    Entity.ParentEcsId = value;
                    RaisePropertyChanged(() => ParentEcsId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.UOM"/>
        /// </summary>
        public string UOM
        {
            get { return Entity?.UOM; }
            set
            {
                if (Entity != null && !Equals(Entity.UOM, value))
                {
                    Entity.UOM = value;
                    RaisePropertyChanged(() => UOM);
                }
            }
        }

        /// <summary>
        /// Run when the user adds or edits the item's attachment.
        /// </summary>
        public Action OnAttachmentAddEdit { get; set; }

        /// <summary>
        /// Run with this item after its section changed (the owner narrows SubSectionList).
        /// </summary>
        public Action<EntityCatalogueItemDetailsViewModel> OnSectionChanged { get; set; }

        /// <summary>
        /// Run with this item after its sub-section changed (the owner picks the parent section).
        /// </summary>
        public Action<EntityCatalogueItemDetailsViewModel> OnSubSectionChanged { get; set; }

        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// The item's attachments.
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                if (Set(() => Items, ref _items, value))
                {
                    RaisePropertyChanged(() => HasAttachment);
                }
            }
        }

        /// <summary>
        /// True while the item has an attachment that is not marked deleted.
        /// </summary>
        public bool HasAttachment => Items != null && Items.Any(x => !x.IsDeleted);

        private LookupViewModel _selectedSection;
        /// <summary>
        /// The section picked; it sets SectionName (its description).
        /// </summary>
        public LookupViewModel SelectedSection
        {
            get { return _selectedSection; }
            set
            {
                if (Set(() => SelectedSection, ref _selectedSection, value))
                {
                    SectionName = value?.Description;
                    OnSectionChanged?.Invoke(this);
                }
            }
        }

        private LookupViewModel _selectedSubSection;
        /// <summary>
        /// The sub-section picked; it sets SubSectionName (its description).
        /// </summary>
        public LookupViewModel SelectedSubSection
        {
            get { return _selectedSubSection; }
            set
            {
                if (Set(() => SelectedSubSection, ref _selectedSubSection, value))
                {
                    SubSectionName = value?.Description;
                    OnSubSectionChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// The sub-sections of the item's section.
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> SubSectionList { get; } = new SpecialisedObservableCollection<LookupViewModel>();

        private LookupViewModel _selectedUOM;
        /// <summary>
        /// The unit of measure picked; it sets UOM (its code).
        /// </summary>
        public LookupViewModel SelectedUOM
        {
            get { return _selectedUOM; }
            set
            {
                if (Set(() => SelectedUOM, ref _selectedUOM, value))
                {
                    UOM = value?.Identifier;
                }
            }
        }

        private bool _isDeleted;
        /// <summary>
        /// True when the item is removed from the catalogue.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }

        private bool _isItemValid;
        /// <summary>
        /// True when the item passed validation.
        /// </summary>
        public bool IsItemValid
        {
            get { return _isItemValid; }
            set { Set(() => IsItemValid, ref _isItemValid, value); }
        }

        private string _validationMsgDuplicateCatalogoue;
        /// <summary>
        /// The message shown when the item repeats one already in the list.
        /// </summary>
        public string ValidationMsgDuplicateCatalogoue
        {
            get { return _validationMsgDuplicateCatalogoue; }
            set { Set(() => ValidationMsgDuplicateCatalogoue, ref _validationMsgDuplicateCatalogoue, value); }
        }
    }
}

/*
 * Wraps a CatalogueItemDetails entity for editing one catalogue item row and pairs its raw fields
 * with lookup pickers. Entity-backed properties pass values through, skip a missing entity or an
 * unchanged value, then notify and call AddConditionalIsDirty. Each picker stores its lookup via
 * Set. Only on a real change does it copy the lookup's Identifier or Description into the matching
 * entity property through that property's setter. Section and sub-section picks then call back
 * through OnSectionChanged or OnSubSectionChanged. The link is one-way, and row flags and
 * attachments live on the view model only.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalogue item details, as its views show and edit it.
    /// </summary>
    public class CatalogueItemDetailsViewModel : BaseEntityWrapper<CatalogueItemDetails>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity. If the base leaves Entity null, entity-backed getters return null or
        /// false and their setters do nothing. The pickers, row flags and callbacks still hold
        /// values.
        /// </summary>
        public CatalogueItemDetailsViewModel()
        {
        }

        /// <summary>
        /// For an entity that already exists. It passes false as the third base argument, where the
        /// new-record constructor passes true with a fresh CatalogueItemDetails.
        /// </summary>
        public CatalogueItemDetailsViewModel(CatalogueItemDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CatalogueItemDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CatalogueItemDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogueItemDetails.PartName"/>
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
        /// <see cref="CatalogueItemDetails.MakersRef"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.SubSectionName"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.SectionName"/>
        /// </summary>
        public string SectionName
        {
            get { return Entity?.SectionName; }
            set
            {
                if (Entity != null && !Equals(Entity.SectionName, value))
                {
                    // SelectedSection writes here as well, so a pick passes the same guard,
                    // notification and AddConditionalIsDirty as a typed edit. If the picked
                    // Description equals the stored name, nothing happens.
                    Entity.SectionName = value;
                    RaisePropertyChanged(() => SectionName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.CgsId"/>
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
        /// <see cref="CatalogueItemDetails.CatalogueItemId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.HarmonizedWeight"/>
        /// </summary>
        public decimal? HarmonizedWeight
        {
            get { return Entity?.HarmonizedWeight; }
            set
            {
                // Decimal equality ignores scale. With 1.0 stored, setting 1.00 counts as
                // unchanged, so the entity keeps 1.0 and no notification fires. Null against any
                // number counts as a change.
                if (Entity != null && !Equals(Entity.HarmonizedWeight, value))
                {
                    Entity.HarmonizedWeight = value;
                    RaisePropertyChanged(() => HarmonizedWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.HarmonizedNumber"/>
        /// </summary>
        public string HarmonizedNumber
        {
            get { return Entity?.HarmonizedNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.HarmonizedNumber, value))
                {
                    Entity.HarmonizedNumber = value;
                    RaisePropertyChanged(() => HarmonizedNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.DangerousGoodDiscription"/>
        /// </summary>
        public string DangerousGoodDiscription
        {
            get { return Entity?.DangerousGoodDiscription; }
            set
            {
                // SelecteddGlItem writes this right after DangerousGoodId, so one dangerous-good
                // pick can raise two notifications and two AddConditionalIsDirty calls.
                if (Entity != null && !Equals(Entity.DangerousGoodDiscription, value))
                {
                    Entity.DangerousGoodDiscription = value;
                    RaisePropertyChanged(() => DangerousGoodDiscription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.IsDangerousGoods"/>
        /// </summary>
        public bool? IsDangerousGoods
        {
            get { return Entity?.IsDangerousGoods; }
            set
            {
                // For bool?, null and false are different values. Clearing a false flag to null,
                // or setting false over null, counts as a change and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsDangerousGoods, value))
                {
                    Entity.IsDangerousGoods = value;
                    RaisePropertyChanged(() => IsDangerousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.IsCertificateRequired"/>
        /// </summary>
        public bool? IsCertificateRequired
        {
            get { return Entity?.IsCertificateRequired; }
            set
            {
                if (Entity != null && !Equals(Entity.IsCertificateRequired, value))
                {
                    Entity.IsCertificateRequired = value;
                    RaisePropertyChanged(() => IsCertificateRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.CertificateName"/>
        /// </summary>
        public string CertificateName
        {
            get { return Entity?.CertificateName; }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateName, value))
                {
                    Entity.CertificateName = value;
                    RaisePropertyChanged(() => CertificateName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.EquivalentNumber"/>
        /// </summary>
        public string EquivalentNumber
        {
            get { return Entity?.EquivalentNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.EquivalentNumber, value))
                {
                    Entity.EquivalentNumber = value;
                    RaisePropertyChanged(() => EquivalentNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.EquipmentPartDescription"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.PlateSheetNumber"/>
        /// </summary>
        public string PlateSheetNumber
        {
            get { return Entity?.PlateSheetNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PlateSheetNumber, value))
                {
                    Entity.PlateSheetNumber = value;
                    RaisePropertyChanged(() => PlateSheetNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.DrawingPos"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.InternalRefNumber"/>
        /// </summary>
        public string InternalRefNumber
        {
            get { return Entity?.InternalRefNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.InternalRefNumber, value))
                {
                    Entity.InternalRefNumber = value;
                    RaisePropertyChanged(() => InternalRefNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.ComponentName"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.EANNumber"/>
        /// </summary>
        public string EANNumber
        {
            get { return Entity?.EANNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.EANNumber, value))
                {
                    Entity.EANNumber = value;
                    RaisePropertyChanged(() => EANNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.ImageUrl"/>
        /// </summary>
        public string ImageUrl
        {
            get { return Entity?.ImageUrl; }
            set
            {
                if (Entity != null && !Equals(Entity.ImageUrl, value))
                {
                    Entity.ImageUrl = value;
                    RaisePropertyChanged(() => ImageUrl);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.PackSize"/>
        /// </summary>
        public decimal? PackSize
        {
            get { return Entity?.PackSize; }
            set
            {
                // PackSize holds only the number. Its unit is the separate PackSizeUnitId, which
                // SelectedPackSizeUnitId sets.
                if (Entity != null && !Equals(Entity.PackSize, value))
                {
                    Entity.PackSize = value;
                    RaisePropertyChanged(() => PackSize);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.Weight"/>
        /// </summary>
        public decimal? Weight
        {
            get { return Entity?.Weight; }
            set
            {
                if (Entity != null && !Equals(Entity.Weight, value))
                {
                    Entity.Weight = value;
                    RaisePropertyChanged(() => Weight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.Volume"/>
        /// </summary>
        public decimal? Volume
        {
            get { return Entity?.Volume; }
            set
            {
                if (Entity != null && !Equals(Entity.Volume, value))
                {
                    Entity.Volume = value;
                    RaisePropertyChanged(() => Volume);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.Length"/>
        /// </summary>
        public decimal? Length
        {
            get { return Entity?.Length; }
            set
            {
                if (Entity != null && !Equals(Entity.Length, value))
                {
                    Entity.Length = value;
                    RaisePropertyChanged(() => Length);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.Width"/>
        /// </summary>
        public decimal? Width
        {
            get { return Entity?.Width; }
            set
            {
                if (Entity != null && !Equals(Entity.Width, value))
                {
                    Entity.Width = value;
                    RaisePropertyChanged(() => Width);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.Height"/>
        /// </summary>
        public decimal? Height
        {
            get { return Entity?.Height; }
            set
            {
                if (Entity != null && !Equals(Entity.Height, value))
                {
                    Entity.Height = value;
                    RaisePropertyChanged(() => Height);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.ShelfLifeDuration"/>
        /// </summary>
        public int? ShelfLifeDuration
        {
            get { return Entity?.ShelfLifeDuration; }
            set
            {
                // int? compares by value: setting 12 over 12 is ignored, while setting 12 over
                // null raises the notification.
                if (Entity != null && !Equals(Entity.ShelfLifeDuration, value))
                {
                    Entity.ShelfLifeDuration = value;
                    RaisePropertyChanged(() => ShelfLifeDuration);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.Discontinued"/>
        /// </summary>
        public bool Discontinued
        {
            // The ternary gives false when there is no entity, since Entity?.Discontinued would
            // have type bool?.
            get { return Entity != null ? Entity.Discontinued : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.Discontinued, value))
                {
                    Entity.Discontinued = value;
                    RaisePropertyChanged(() => Discontinued);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.DangerousGoodId"/>
        /// </summary>
        public string DangerousGoodId
        {
            get { return Entity != null ? Entity.DangerousGoodId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DangerousGoodId, value))
                {
                    Entity.DangerousGoodId = value;
                    RaisePropertyChanged(() => DangerousGoodId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.DatId"/>
        /// </summary>
        public string DatId
        {
            get { return Entity != null ? Entity.DatId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DatId, value))
                {
                    Entity.DatId = value;
                    RaisePropertyChanged(() => DatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.PartDiscription"/>
        /// </summary>
        public string PartDiscription
        {
            get { return Entity != null ? Entity.PartDiscription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartDiscription, value))
                {
                    Entity.PartDiscription = value;
                    RaisePropertyChanged(() => PartDiscription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.UOM"/>
        /// </summary>
        public string UOM
        {
            get { return Entity != null ? Entity.UOM : default(string); }
            set
            {
                // Assigning UOM directly does not move SelectedUOM, because only the
                // picker-to-entity direction is wired. A view bound to SelectedUOM keeps showing
                // the old pick until SelectedUOM is assigned too.
                if (Entity != null && !Equals(Entity.UOM, value))
                {
                    Entity.UOM = value;
                    RaisePropertyChanged(() => UOM);
                    AddConditionalIsDirty();
                }
            }
        }

        #region Picks

        /// <summary>
        /// Called when the row's attachment is added or edited.
        /// </summary>
        public Action OnAttachmentAddEdit { get; set; }

        /// <summary>
        /// Called with the row when its section is picked.
        /// </summary>
        public Action<CatalogueItemDetailsViewModel> OnSectionChanged { get; set; }

        /// <summary>
        /// Called with the row when its sub-section is picked.
        /// </summary>
        public Action<CatalogueItemDetailsViewModel> OnSubSectionChanged { get; set; }

        /// <summary>
        /// The units of measure the row's unit pickers offer.
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> UOMList { get; set; }

        /// <summary>
        /// The dangerous goods the row offers.
        /// </summary>
        public List<LookupViewModel> DGLList { get; set; }

        /// <summary>
        /// The sub-sections of the row's section.
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> SubSectionList { get; } = new SpecialisedObservableCollection<LookupViewModel>();

        /// <summary>
        /// The attachment collection is held on the view model. Replacing it goes through Set and
        /// does not call AddConditionalIsDirty.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;

        /// <summary>
        /// The row's attachments.
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Backing field of the section pick. The entity stores only the copied name, and no
        /// constructor fills this field. After wrapping a loaded entity it stays null until
        /// something assigns it, even when SectionName has a value.
        /// </summary>
        private LookupViewModel _selectedSection;

        /// <summary>
        /// The section picked; it sets SectionName.
        /// </summary>
        public LookupViewModel SelectedSection
        {
            get { return _selectedSection; }
            set
            {
                // Set's result gates the rest, so reselecting the same lookup neither rewrites
                // SectionName nor fires OnSectionChanged again.
                if (Set(() => SelectedSection, ref _selectedSection, value))
                {
                    // Takes Description, not Identifier: a lookup with Identifier "S1" and
                    // Description "Deck" stores "Deck" in SectionName. A null pick clears
                    // SectionName to null. With no entity the name is dropped, but the pick is
                    // still kept and reported.
                    SectionName = value?.Description;
                    // Runs after SectionName is written, so the handler already sees the new name.
                    // With no handler assigned, nothing else happens. SubSectionList and
                    // SelectedSubSection are not cleared or changed here.
                    OnSectionChanged?.Invoke(this);
                }
            }
        }

        private LookupViewModel _selectedSubSection;

        /// <summary>
        /// The sub-section picked; it sets SubSectionName.
        /// </summary>
        public LookupViewModel SelectedSubSection
        {
            get { return _selectedSubSection; }
            set
            {
                // Same pattern as SelectedSection: only a real change rewrites SubSectionName and
                // then calls OnSubSectionChanged, in that order.
                if (Set(() => SelectedSubSection, ref _selectedSubSection, value))
                {
                    // Copies the lookup's Description, so the entity holds that text rather than
                    // an id. A null pick clears it.
                    SubSectionName = value?.Description;
                    OnSubSectionChanged?.Invoke(this);
                }
            }
        }

        private LookupViewModel _selectedUOM;

        /// <summary>
        /// The unit of measure picked; it sets UOM.
        /// </summary>
        public LookupViewModel SelectedUOM
        {
            get { return _selectedUOM; }
            set
            {
                if (Set(() => SelectedUOM, ref _selectedUOM, value))
                {
                    // Unlike the section pickers, the unit pickers copy Identifier: a lookup with
                    // Identifier "U1" and Description "Litre" sets UOM to "U1". A null pick sets
                    // UOM to null, and no callback is raised.
                    UOM = value?.Identifier;
                }
            }
        }

        private LookupViewModel _selecteddGlItem;

        /// <summary>
        /// The dangerous good picked; it sets DangerousGoodId and DangerousGoodDiscription.
        /// </summary>
        public LookupViewModel SelecteddGlItem
        {
            get { return _selecteddGlItem; }
            set
            {
                // One pick fills two entity fields. Writing either field directly elsewhere lets
                // it drift from the other and from this picker.
                if (Set(() => SelecteddGlItem, ref _selecteddGlItem, value))
                {
                    // Writes the id first, then the text. Each setter applies its own equality
                    // check, so if only the description differs, only that field notifies. A null
                    // pick clears both.
                    DangerousGoodId = value?.Identifier;
                    DangerousGoodDiscription = value?.Description;
                }
            }
        }

        private LookupViewModel _selectedPackSizeUnitId;

        /// <summary>
        /// The pack size unit picked; it sets PackSizeUnitId.
        /// </summary>
        public LookupViewModel SelectedPackSizeUnitId
        {
            get { return _selectedPackSizeUnitId; }
            set
            {
                if (Set(() => SelectedPackSizeUnitId, ref _selectedPackSizeUnitId, value))
                {
                    // Copies Identifier into PackSizeUnitId. The number in PackSize is left as it
                    // is.
                    PackSizeUnitId = value?.Identifier;
                }
            }
        }

        private LookupViewModel _selectedWeightUnit;

        /// <summary>
        /// The weight unit picked; it sets WeightUnitId.
        /// </summary>
        public LookupViewModel SelectedWeightUnit
        {
            get { return _selectedWeightUnit; }
            set
            {
                if (Set(() => SelectedWeightUnit, ref _selectedWeightUnit, value))
                {
                    // Sets WeightUnitId only. Weight and HarmonizedWeight keep their numbers, so
                    // changing the unit does not convert them.
                    WeightUnitId = value?.Identifier;
                }
            }
        }

        private LookupViewModel _selectedVolumeUnit;

        /// <summary>
        /// The volume unit picked; it sets VolumeUnitId.
        /// </summary>
        public LookupViewModel SelectedVolumeUnit
        {
            get { return _selectedVolumeUnit; }
            set
            {
                if (Set(() => SelectedVolumeUnit, ref _selectedVolumeUnit, value))
                {
                    // Only VolumeUnitId changes, so the stored Volume is not converted when the
                    // unit changes.
                    VolumeUnitId = value?.Identifier;
                }
            }
        }

        private LookupViewModel _selectedMeasurementsUnit;

        /// <summary>
        /// The length, width and height unit picked; it sets LengthWidthHeightUnitId.
        /// </summary>
        public LookupViewModel SelectedMeasurementsUnit
        {
            get { return _selectedMeasurementsUnit; }
            set
            {
                if (Set(() => SelectedMeasurementsUnit, ref _selectedMeasurementsUnit, value))
                {
                    // A single unit id serves Length, Width and Height together through the shared
                    // LengthWidthHeightUnitId.
                    LengthWidthHeightUnitId = value?.Identifier;
                }
            }
        }

        private MaintenanceAttributeLookup _selectedShelfLifeUnit;

        /// <summary>
        /// The shelf life unit picked; it sets ShelfLifeUnitId.
        /// </summary>
        public MaintenanceAttributeLookup SelectedShelfLifeUnit
        {
            get { return _selectedShelfLifeUnit; }
            set
            {
                if (Set(() => SelectedShelfLifeUnit, ref _selectedShelfLifeUnit, value))
                {
                    // This picker uses MaintenanceAttributeLookup and copies its AttributeId, not
                    // a LookupViewModel Identifier. ShelfLifeDuration keeps its number.
                    ShelfLifeUnitId = value?.AttributeId;
                }
            }
        }

        #endregion

        /// <summary>
        /// The row flags and the duplicate message below live on the view model, not in Entity.
        /// They go through Set, never call AddConditionalIsDirty, and start as false or null.
        /// </summary>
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
        /// True when the imported item passed validation.
        /// </summary>
        public bool IsItemValid
        {
            get { return _isItemValid; }
            set { Set(() => IsItemValid, ref _isItemValid, value); }
        }

        /// <summary>
        /// Not derived from Items or ImageUrl. It changes only when assigned, so it can disagree
        /// with the attachment collection.
        /// </summary>
        private bool _hasAttachment;
        /// <summary>
        /// True when the item has an attachment.
        /// </summary>
        public bool HasAttachment
        {
            get { return _hasAttachment; }
            set { Set(() => HasAttachment, ref _hasAttachment, value); }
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

        /// <summary>
        /// <see cref="CatalogueItemDetails.ParentCgsId"/>
        /// </summary>
        public string ParentCgsId
        {
            get { return Entity != null ? Entity.ParentCgsId : default(string); }
            set
            {
                // ParentCgsId is a separate entity field from CgsId, so setting one never changes
                // the other.
                if (Entity != null && !Equals(Entity.ParentCgsId, value))
                {
                    Entity.ParentCgsId = value;
                    RaisePropertyChanged(() => ParentCgsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.WeightUnitId"/>
        /// </summary>
        public string WeightUnitId
        {
            get { return Entity != null ? Entity.WeightUnitId : default(string); }
            set
            {
                // SelectedWeightUnit writes here. A direct write leaves that picker on its old
                // lookup.
                if (Entity != null && !Equals(Entity.WeightUnitId, value))
                {
                    Entity.WeightUnitId = value;
                    RaisePropertyChanged(() => WeightUnitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.VolumeUnitId"/>
        /// </summary>
        public string VolumeUnitId
        {
            get { return Entity != null ? Entity.VolumeUnitId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VolumeUnitId, value))
                {
                    Entity.VolumeUnitId = value;
                    RaisePropertyChanged(() => VolumeUnitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.LengthWidthHeightUnitId"/>
        /// </summary>
        public string LengthWidthHeightUnitId
        {
            get { return Entity != null ? Entity.LengthWidthHeightUnitId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LengthWidthHeightUnitId, value))
                {
                    Entity.LengthWidthHeightUnitId = value;
                    RaisePropertyChanged(() => LengthWidthHeightUnitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.ShelfLifeUnitId"/>
        /// </summary>
        public string ShelfLifeUnitId
        {
            get { return Entity != null ? Entity.ShelfLifeUnitId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ShelfLifeUnitId, value))
                {
                    // SelectedShelfLifeUnit writes here from an AttributeId. Setting a different
                    // id directly leaves the picker unchanged.
                    Entity.ShelfLifeUnitId = value;
                    RaisePropertyChanged(() => ShelfLifeUnitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetails.PackSizeUnitId"/>
        /// </summary>
        public string PackSizeUnitId
        {
            get { return Entity != null ? Entity.PackSizeUnitId : default(string); }
            set
            {
                // SelectedPackSizeUnitId writes here. As with the other unit ids, an ordinally
                // equal string counts as unchanged and raises nothing.
                if (Entity != null && !Equals(Entity.PackSizeUnitId, value))
                {
                    Entity.PackSizeUnitId = value;
                    RaisePropertyChanged(() => PackSizeUnitId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

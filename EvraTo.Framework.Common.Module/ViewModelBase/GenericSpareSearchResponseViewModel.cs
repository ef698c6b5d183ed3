/*
 * Wraps a GenericSpareSearchResponse for a list of spares that can be picked or edited. The
 * entity-backed properties use the same guard, write, notify, dirty order as the other spare
 * wrappers. One constructor also carries the measurement-unit and part-type lookups the views
 * choose from. PartTypeName, UnitName, IsFirstTimeAdded and IsPartSelectable are view-model state
 * and are never written to the entity. HasMultipleMappedComponents comes from
 * MappedComponentsCount until a value is assigned; after that, the assigned value takes over.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic spare search response, as its views show and edit it.
    /// </summary>
    public class GenericSpareSearchResponseViewModel : BaseEntityWrapper<GenericSpareSearchResponse>
    {
        #region Constructors

        public GenericSpareSearchResponseViewModel()
        {
        }

        /// <summary>
        /// Only this constructor sets InventoryView. The lookup constructor chains here with the
        /// defaults, so InventoryView is false for it.
        /// </summary>
        public GenericSpareSearchResponseViewModel(GenericSpareSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool inventoryView = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // A get-only auto property can be assigned only in a constructor, so this flag stays
            // fixed for the view model's life.
            InventoryView = inventoryView;
        }

        /// <summary>
        /// A spare with the measurement units and part types the user picks its unit and type from.
        /// </summary>
        public GenericSpareSearchResponseViewModel(GenericSpareSearchResponse entity, INavigationContext navigationContext, List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> unitList, List<MaintenanceAttributeLookup> partTypeList)
            : this(entity, navigationContext)
        {
            // A null list is replaced with an empty one, so after this constructor UnitList is
            // never null.
            UnitList = unitList ?? new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();
            // Same replacement for the part types: a null argument becomes an empty list.
            PartTypeList = partTypeList ?? new List<MaintenanceAttributeLookup>();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GenericSpareSearchResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericSpareSearchResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Filled only by the lookup constructor. Every other constructor leaves it null unless a
        /// caller assigns it.
        /// </summary>
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> UnitList { get; set; }

        public List<MaintenanceAttributeLookup> PartTypeList { get; set; }

        /// <summary>
        /// Holds a display name next to the entity-backed PartTypeId. Nothing in this class keeps
        /// the two in step.
        /// </summary>
        private string _partTypeName;
        public string PartTypeName
        {
            get { return _partTypeName; }
            set { Set(() => PartTypeName, ref _partTypeName, value); }
        }

        /// <summary>
        /// Display name held only in the view model. Nothing here links it to MeasurementUnit on
        /// the entity.
        /// </summary>
        private string _unitName;
        public string UnitName
        {
            get { return _unitName; }
            set { Set(() => UnitName, ref _unitName, value); }
        }

        /// <summary>
        /// The inventoryView flag the view model was built with.
        /// </summary>
        public bool InventoryView { get; }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.SpareId"/>
        /// </summary>
        public string SpareId
        {
            get { return Entity?.SpareId; }
            set
            {
                // A write while Entity is null, or a write of the current value, is dropped with
                // no notification and no dirty mark.
                if (Entity != null && !Equals(Entity.SpareId, value))
                {
                    Entity.SpareId = value;
                    RaisePropertyChanged(() => SpareId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.VesselInventoryName"/>
        /// </summary>
        public string VesselInventoryName
        {
            get { return Entity?.VesselInventoryName; }
            set
            {
                // Equals on strings compares by value, so the same text set again counts as no
                // change.
                if (Entity != null && !Equals(Entity.VesselInventoryName, value))
                {
                    Entity.VesselInventoryName = value;
                    RaisePropertyChanged(() => VesselInventoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity?.DrawingPosition; }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
            set
            {
                // Same pattern as the other entity-backed string properties.
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.PlateSheetNumber"/>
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
        /// <see cref="GenericSpareSearchResponse.ParId"/>
        /// </summary>
        public string ParId
        {
            get { return Entity?.ParId; }
            set
            {
                // Same guard and order as SpareId.
                if (Entity != null && !Equals(Entity.ParId, value))
                {
                    Entity.ParId = value;
                    RaisePropertyChanged(() => ParId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.MeasurementUnit"/>
        /// </summary>
        public string MeasurementUnit
        {
            get { return Entity?.MeasurementUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.MeasurementUnit, value))
                {
                    Entity.MeasurementUnit = value;
                    RaisePropertyChanged(() => MeasurementUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.IsCritical"/>
        /// </summary>
        public bool IsCritical
        {
            get { return Entity != null ? Entity.IsCritical : default(bool); }
            set
            {
                // Bool flags are compared by value. Only a real flip raises a notification and
                // marks the record dirty.
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.IsOperationalCritical"/>
        /// </summary>
        public bool IsOperationalCritical
        {
            get { return Entity != null ? Entity.IsOperationalCritical : default(bool); }
            set
            {
                // Same guard as IsCritical.
                if (Entity != null && !Equals(Entity.IsOperationalCritical, value))
                {
                    Entity.IsOperationalCritical = value;
                    RaisePropertyChanged(() => IsOperationalCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.IsTechnicalCritical"/>
        /// </summary>
        public bool IsTechnicalCritical
        {
            get { return Entity != null ? Entity.IsTechnicalCritical : default(bool); }
            set
            {
                // Same guard as IsCritical.
                if (Entity != null && !Equals(Entity.IsTechnicalCritical, value))
                {
                    Entity.IsTechnicalCritical = value;
                    RaisePropertyChanged(() => IsTechnicalCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.PartTypeId"/>
        /// </summary>
        public string PartTypeId
        {
            // Reads null when there is no entity, like the null-conditional getters.
            get { return Entity != null ? Entity.PartTypeId : default(string); }
            set
            {
                // Updating this does not update PartTypeName; the two are set on their own.
                if (Entity != null && !Equals(Entity.PartTypeId, value))
                {
                    Entity.PartTypeId = value;
                    RaisePropertyChanged(() => PartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.IsCertificateRequired"/>
        /// </summary>
        public bool IsCertificateRequired
        {
            get { return Entity != null ? Entity.IsCertificateRequired : default(bool); }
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
        /// <see cref="GenericSpareSearchResponse.IsDangerousGoods"/>
        /// </summary>
        public bool IsDangerousGoods
        {
            get { return Entity != null ? Entity.IsDangerousGoods : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDangerousGoods, value))
                {
                    Entity.IsDangerousGoods = value;
                    RaisePropertyChanged(() => IsDangerousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Reads false when there is no entity.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Goes through the same dirty marking as the other fields, so a change here flags
                // the record.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.MappedComponentsCount"/>
        /// </summary>
        public int MappedComponentsCount
        {
            // Reads 0 when there is no entity. HasMultipleMappedComponents reads this value until
            // it has been set explicitly.
            get { return Entity != null ? Entity.MappedComponentsCount : default(int); }
            set
            {
                // Follows the same dirty marking as the other entity-backed fields.
                if (Entity != null && !Equals(Entity.MappedComponentsCount, value))
                {
                    Entity.MappedComponentsCount = value;
                    RaisePropertyChanged(() => MappedComponentsCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.MinimumStock"/>
        /// </summary>
        public int? MinimumStock
        {
            // default(int?) is null, so a missing entity and an unset stock read the same.
            get { return Entity != null ? Entity.MinimumStock : default(int?); }
            set
            {
                // Null and null are equal here, so clearing an empty value raises nothing.
                if (Entity != null && !Equals(Entity.MinimumStock, value))
                {
                    Entity.MinimumStock = value;
                    RaisePropertyChanged(() => MinimumStock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.OperationalMinimumStock"/>
        /// </summary>
        public int? OperationalMinimumStock
        {
            get { return Entity != null ? Entity.OperationalMinimumStock : default(int?); }
            set
            {
                // Same nullable comparison as MinimumStock.
                if (Entity != null && !Equals(Entity.OperationalMinimumStock, value))
                {
                    Entity.OperationalMinimumStock = value;
                    RaisePropertyChanged(() => OperationalMinimumStock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSearchResponse.RecommendedROB"/>
        /// </summary>
        public int? RecommendedROB
        {
            get { return Entity != null ? Entity.RecommendedROB : default(int?); }
            set
            {
                // Same nullable comparison as MinimumStock.
                if (Entity != null && !Equals(Entity.RecommendedROB, value))
                {
                    Entity.RecommendedROB = value;
                    RaisePropertyChanged(() => RecommendedROB);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Starts false. Set through the base Set, with no dirty marking.
        /// </summary>
        private bool _isFirstTimeAdded;
        /// <summary>
        /// True for a part added in this edit.
        /// </summary>
        public bool IsFirstTimeAdded
        {
            get { return _isFirstTimeAdded; }
            set { Set(() => IsFirstTimeAdded, ref _isFirstTimeAdded, value); }
        }

        /// <summary>
        /// Defaults to false, so a part is not selectable until its owner sets this.
        /// </summary>
        private bool _isPartSelectable;
        /// <summary>
        /// False when the part is chosen already.
        /// </summary>
        public bool IsPartSelectable
        {
            get { return _isPartSelectable; }
            set { Set(() => IsPartSelectable, ref _isPartSelectable, value); }
        }
        #endregion

        /// <summary>
        /// Null means the value has not been assigned yet; while it is null, the getter falls back
        /// to MappedComponentsCount.
        /// </summary>
        private bool? _hasMultipleMappedComponents;
        /// <summary>
        /// Whether the spare is mapped to more than one component (as set, else from its
        /// mapped component count).
        /// </summary>
        public bool HasMultipleMappedComponents
        {
            // With nothing assigned, a count of 2 gives true and a count of 1 or 0 gives false.
            // Once a value has been assigned, the count is no longer read.
            get { return _hasMultipleMappedComponents ?? MappedComponentsCount > 1; }
            // There is no equality check, so assigning always raises a notification. The setter
            // takes a plain bool, so it can never put the backing field back to null.
            set { _hasMultipleMappedComponents = value; RaisePropertyChanged(() => HasMultipleMappedComponents); }
        }
    }
}

/*
 * Presents a PMSLibraryPartsConsumables record for editing and for imported rows. Plain properties
 * pass straight through to the entity; they write only on a real change, then notify and call
 * AddConditionalIsDirty. Three lookup selections turn a picked item into entity values: the
 * criticality choice drives IsCritical, while the measurement unit and part type copy an
 * identifier or id onto the entity. IsInvalid, ShowDuplicateAlert and DuplicateInImportedList are
 * flags held on the wrapper to show validation and duplicate state, and they never change the
 * entity.
 */
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary
{
    /// <summary>
    /// A PMS library parts consumables, as its views show and edit it.
    /// </summary>
    public class PMSLibraryPartsConsumablesViewModel : BaseEntityWrapper<PMSLibraryPartsConsumables>
    {
        #region Constructors

        /// <summary>
        /// A blank wrapper with a fresh entity and no navigation context. isNew is false even
        /// though the entity is empty, unlike the constructor that takes only a context.
        /// </summary>
        public PMSLibraryPartsConsumablesViewModel()
            : base(new PMSLibraryPartsConsumables(), null, false)
        {
        }

        /// <summary>
        /// For an existing record: isNew is false, and the caller's dirty-marking and
        /// delete-confirmation flags pass through.
        /// </summary>
        public PMSLibraryPartsConsumablesViewModel(PMSLibraryPartsConsumables entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PMSLibraryPartsConsumablesViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PMSLibraryPartsConsumables(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                // Equality uses object.Equals, so null and null count as equal and strings compare
                // by value. Unchanged input leaves notifications and AddConditionalIsDirty alone.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    // The notification follows the entity write, so bound readers get the new
                    // value.
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.PlateSheetNumber"/>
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
        /// <see cref="PMSLibraryPartsConsumables.DrawingPosition"/>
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
        /// <see cref="PMSLibraryPartsConsumables.OperationalMinimumStock"/>
        /// </summary>
        public int? OperationalMinimumStock
        {
            // The entity member is already int?, so ?. yields null for a missing entity with no
            // conversion.
            get { return Entity?.OperationalMinimumStock; }
            set
            {
                // Boxed int? values compare by number: 5 over 5 does nothing, while null over 5 or
                // 5 over null counts as a change.
                if (Entity != null && !Equals(Entity.OperationalMinimumStock, value))
                {
                    Entity.OperationalMinimumStock = value;
                    RaisePropertyChanged(() => OperationalMinimumStock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.TechnicalMinimumStock"/>
        /// </summary>
        public int? TechnicalMinimumStock
        {
            get { return Entity?.TechnicalMinimumStock; }
            set
            {
                if (Entity != null && !Equals(Entity.TechnicalMinimumStock, value))
                {
                    Entity.TechnicalMinimumStock = value;
                    RaisePropertyChanged(() => TechnicalMinimumStock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.IsTechnicalCritical"/>
        /// </summary>
        public bool IsTechnicalCritical
        {
            // Bool members need the explicit null test, since ?. would produce bool?; a missing
            // entity reads as false.
            get { return Entity != null ? Entity.IsTechnicalCritical : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTechnicalCritical, value))
                {
                    Entity.IsTechnicalCritical = value;
                    RaisePropertyChanged(() => IsTechnicalCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.IsOperationalCritical"/>
        /// </summary>
        public bool IsOperationalCritical
        {
            get { return Entity != null ? Entity.IsOperationalCritical : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOperationalCritical, value))
                {
                    Entity.IsOperationalCritical = value;
                    RaisePropertyChanged(() => IsOperationalCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.MinimumStock"/>
        /// </summary>
        public int? MinimumStock
        {
            get { return Entity?.MinimumStock; }
            set
            {
                // MinimumStock and MinimumReorderLevel are stored as given. Nothing here checks
                // them against each other or against the operational and technical minimums.
                if (Entity != null && !Equals(Entity.MinimumStock, value))
                {
                    Entity.MinimumStock = value;
                    RaisePropertyChanged(() => MinimumStock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.MinimumReorderLevel"/>
        /// </summary>
        public int? MinimumReorderLevel
        {
            get { return Entity?.MinimumReorderLevel; }
            set
            {
                if (Entity != null && !Equals(Entity.MinimumReorderLevel, value))
                {
                    Entity.MinimumReorderLevel = value;
                    RaisePropertyChanged(() => MinimumReorderLevel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity?.Comments; }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumables.IsCritical"/>
        /// </summary>
        public bool IsCritical
        {
            get { return Entity != null ? Entity.IsCritical : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedCriticality;
        /// <summary>
        /// Yes (identifier 1) or No (2); sets <see cref="PMSLibraryPartsConsumables.IsCritical"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedCriticality
        {
            get { return _selectedCriticality; }
            set
            {
                // Set's result gates the update, so IsCritical is recomputed only when the
                // selection itself changes.
                if (Set(() => SelectedCriticality, ref _selectedCriticality, value))
                {
                    // Identifier "1" gives true; any other identifier, such as "2", or a null
                    // selection gives false. The assignment goes through the IsCritical setter, so
                    // its notification and AddConditionalIsDirty happen only if the flag actually
                    // flips. The link is one way: setting IsCritical directly does not move this
                    // selection.
                    IsCritical = value != null && value.Identifier == "1";
                }
            }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedMeasurementUnit;
        /// <summary>
        /// The picked unit; its identifier is <see cref="PMSLibraryPartsConsumables.MeasurementUnit"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedMeasurementUnit
        {
            get { return _selectedMeasurementUnit; }
            set
            {
                // Both conditions must hold: the selection must change and an entity must exist.
                // Without an entity, the selection is still kept and notified but nothing is
                // copied.
                if (Set(() => SelectedMeasurementUnit, ref _selectedMeasurementUnit, value) && Entity != null)
                {
                    // A null selection clears MeasurementUnit to null. No separate notification is
                    // raised for the entity's unit, since no wrapper property exposes it.
                    Entity.MeasurementUnit = value?.Identifier;
                    // Called directly here because the entity is written without going through a
                    // wrapper property setter.
                    AddConditionalIsDirty();
                }
            }
        }

        private EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup _selectedPartTypeId;
        /// <summary>
        /// The picked part type; its id is <see cref="PMSLibraryPartsConsumables.PartTypeId"/>.
        /// </summary>
        public EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup SelectedPartTypeId
        {
            get { return _selectedPartTypeId; }
            set
            {
                // Same pattern as SelectedMeasurementUnit: the entity is updated only when the
                // selection changed and an entity is present.
                if (Set(() => SelectedPartTypeId, ref _selectedPartTypeId, value) && Entity != null)
                {
                    // Copies AttributeId, or null when the selection is cleared.
                    Entity.PartTypeId = value?.AttributeId;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// A wrapper-only flag: changing it neither writes the entity nor calls
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isInvalid;
        /// <summary>
        /// True when the imported row failed validation.
        /// </summary>
        public bool IsInvalid
        {
            get { return _isInvalid; }
            set { Set(() => IsInvalid, ref _isInvalid, value); }
        }

        /// <summary>
        /// Independent of DuplicateInImportedList: nothing here sets one from the other, so callers
        /// keep the two consistent.
        /// </summary>
        private bool _showDuplicateAlert;
        /// <summary>
        /// True when the row is marked as a duplicate.
        /// </summary>
        public bool ShowDuplicateAlert
        {
            get { return _showDuplicateAlert; }
            set { Set(() => ShowDuplicateAlert, ref _showDuplicateAlert, value); }
        }

        private bool _duplicateInImportedList;
        /// <summary>
        /// True when the duplicate is within the imported rows (else on the vessel).
        /// </summary>
        public bool DuplicateInImportedList
        {
            get { return _duplicateInImportedList; }
            set { Set(() => DuplicateInImportedList, ref _duplicateInImportedList, value); }
        }
        #endregion
    }
}

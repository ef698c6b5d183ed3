/*
 * Wraps one fuel correction entity for the correction grids. Entity-backed properties read from
 * the entity and, on a real change, write it, notify and request a conditional dirty mark. Grid,
 * attachment and equipment properties live only in the view model through the base Set helper.
 * SetColumns and SetColumnListForSummary build the Columns cells, one per parameter column, each
 * holding the entity attribute with the column's key; only SetColumns adds missing attributes to
 * the entity. SetAttibuteForSave then drops empty unsaved attributes, and dirty changes reach the
 * owner through ExternalChange.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pos event fuel correction detail, as its views show and edit it.
    /// </summary>
    public class PosEventFuelCorrectionDetailViewModel : BaseEntityWrapper<PosEventFuelCorrectionDetail>
    {
        #region Constructors

        /// <summary>
        /// Builds no entity here. Every property guards against a null Entity, and SetColumns would
        /// leave an empty Columns for such a row.
        /// </summary>
        public PosEventFuelCorrectionDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity, passing false as the base's third argument. The constructors
        /// taking columns chain here first and only then build the cells.
        /// </summary>
        public PosEventFuelCorrectionDetailViewModel(PosEventFuelCorrectionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PosEventFuelCorrectionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PosEventFuelCorrectionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.FcdId"/>
        /// </summary>
        public string FcdId
        {
            // Reference and nullable properties use ?. so that no entity gives null. The
            // value-type ones (UniqueIdenifier, ConsiderForCII, UpdatedDate, AttachmentCount,
            // IsDeleted) use a conditional instead, since ?. would make them nullable.
            get { return Entity?.FcdId; }
            set
            {
                // Changing the id does not update FcdId on attributes already in AttributeDetails;
                // SetColumns copies the row's FcdId only into attributes it creates.
                if (Entity != null && !Equals(Entity.FcdId, value))
                {
                    Entity.FcdId = value;
                    RaisePropertyChanged(() => FcdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.FcaId"/>
        /// </summary>
        public string FcaId
        {
            get { return Entity?.FcaId; }
            set
            {
                if (Entity != null && !Equals(Entity.FcaId, value))
                {
                    Entity.FcaId = value;
                    RaisePropertyChanged(() => FcaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.AttributeDetails"/>
        /// </summary>
        public List<PosEventFuelCorrectionAttributeDetail> AttributeDetails
        {
            get { return Entity?.AttributeDetails; }
            set
            {
                // For a list, Equals is reference equality. Assigning a new list with the same
                // items counts as a change, while adding or removing items in place goes around
                // this setter and raises nothing.
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.PlkIdFuelCorrectionType"/>
        /// </summary>
        public string PlkIdFuelCorrectionType
        {
            get { return Entity?.PlkIdFuelCorrectionType; }
            set
            {
                // Setting the type neither rebuilds Columns nor touches AttributeDetails, so
                // attributes created for the old type's keys stay in the list.
                if (Entity != null && !Equals(Entity.PlkIdFuelCorrectionType, value))
                {
                    Entity.PlkIdFuelCorrectionType = value;
                    RaisePropertyChanged(() => PlkIdFuelCorrectionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity?.SpaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.UniqueIdenifier"/>
        /// </summary>
        public Guid UniqueIdenifier
        {
            // Guid.Empty when there is no entity, the same value an entity with an unset id would
            // show.
            get { return Entity != null ? Entity.UniqueIdenifier : default(Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.UniqueIdenifier, value))
                {
                    Entity.UniqueIdenifier = value;
                    RaisePropertyChanged(() => UniqueIdenifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.FcdDistance"/>
        /// </summary>
        public decimal? FcdDistance
        {
            get { return Entity?.FcdDistance; }
            set
            {
                // Decimal equality ignores scale, so 10.0 set over 10.00 is treated as unchanged.
                if (Entity != null && !Equals(Entity.FcdDistance, value))
                {
                    Entity.FcdDistance = value;
                    RaisePropertyChanged(() => FcdDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity?.PosId; }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity?.PlaId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.ConsiderForCII"/>
        /// </summary>
        public bool ConsiderForCII
        {
            get { return Entity != null ? Entity.ConsiderForCII : default(bool); }
            set
            {
                // Independent of each attribute's own ConsiderForCII; setting it here leaves the
                // attributes' flags as they are.
                if (Entity != null && !Equals(Entity.ConsiderForCII, value))
                {
                    Entity.ConsiderForCII = value;
                    RaisePropertyChanged(() => ConsiderForCII);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.RemoveFromCorrectionReason"/>
        /// </summary>
        public string RemoveFromCorrectionReason
        {
            get { return Entity?.RemoveFromCorrectionReason; }
            set
            {
                if (Entity != null && !Equals(Entity.RemoveFromCorrectionReason, value))
                {
                    Entity.RemoveFromCorrectionReason = value;
                    RaisePropertyChanged(() => RemoveFromCorrectionReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity?.UserName; }
            set
            {
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    RaisePropertyChanged(() => UserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.UserRole"/>
        /// </summary>
        public string UserRole
        {
            get { return Entity?.UserRole; }
            set
            {
                if (Entity != null && !Equals(Entity.UserRole, value))
                {
                    Entity.UserRole = value;
                    RaisePropertyChanged(() => UserRole);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.UpdatedDate"/>
        /// </summary>
        public DateTime UpdatedDate
        {
            // Non-nullable, so with no entity this reads DateTime.MinValue.
            get { return Entity != null ? Entity.UpdatedDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedDate, value))
                {
                    Entity.UpdatedDate = value;
                    RaisePropertyChanged(() => UpdatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.AttachmentCount"/>
        /// </summary>
        public int AttachmentCount
        {
            get { return Entity != null ? Entity.AttachmentCount : default(int); }
            set
            {
                // This count is entity-backed and reaches the dirty mark on change, unlike the
                // attribute view model's AttachmentCount, which lives only in that view model.
                if (Entity != null && !Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    RaisePropertyChanged(() => AttachmentCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.UnitName"/>
        /// </summary>
        public string UnitName
        {
            get { return Entity?.UnitName; }
            set
            {
                if (Entity != null && !Equals(Entity.UnitName, value))
                {
                    Entity.UnitName = value;
                    RaisePropertyChanged(() => UnitName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.PlkIdUnit"/>
        /// </summary>
        public string PlkIdUnit
        {
            get { return Entity?.PlkIdUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdUnit, value))
                {
                    Entity.PlkIdUnit = value;
                    RaisePropertyChanged(() => PlkIdUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Flags only the correction itself; the IsDeleted flags of its attributes are left
                // unchanged.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                // Not compared with EndDate, PrevReportDate or CurrentNoonDate here; any date, or
                // null, is stored.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity?.EndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            get { return Entity?.ActivityName; }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    Entity.ActivityName = value;
                    RaisePropertyChanged(() => ActivityName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.FcdStartReading"/>
        /// </summary>
        public decimal? FcdStartReading
        {
            get { return Entity?.FcdStartReading; }
            set
            {
                // Not checked against FcdEndReading, so a start reading above the end reading is
                // stored as given.
                if (Entity != null && !Equals(Entity.FcdStartReading, value))
                {
                    Entity.FcdStartReading = value;
                    RaisePropertyChanged(() => FcdStartReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.FcdEndReading"/>
        /// </summary>
        public decimal? FcdEndReading
        {
            get { return Entity?.FcdEndReading; }
            set
            {
                if (Entity != null && !Equals(Entity.FcdEndReading, value))
                {
                    Entity.FcdEndReading = value;
                    RaisePropertyChanged(() => FcdEndReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.Remark"/>
        /// </summary>
        public string Remark
        {
            get { return Entity?.Remark; }
            set
            {
                if (Entity != null && !Equals(Entity.Remark, value))
                {
                    Entity.Remark = value;
                    RaisePropertyChanged(() => Remark);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChange { get; set; }

        /// <summary>
        /// The base handling runs before the owner's callback, so whatever the base does on a dirty
        /// change is finished when the callback runs. With no callback assigned, nothing more
        /// happens.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChange?.Invoke();
        }
        #endregion

        #region Voyage adjustment

        /// <summary>
        /// A row of a grid whose parameter columns are given; the row gets a cell for each.
        /// </summary>
        public PosEventFuelCorrectionDetailViewModel(PosEventFuelCorrectionDetail entity, INavigationContext navigationContext, IEnumerable<VoyageAdjustmentParameterGenricColumn> columns, bool isStartMarkingDirty = true)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Runs after the chained constructors have set up the base, because SetColumns reads
            // both Entity and NavigationContext.
            SetColumns(columns);
        }

        /// <summary>
        /// Held only in the view model; assigning it writes nothing to the entity and calls no
        /// AddConditionalIsDirty here.
        /// </summary>
        private DateTime? _prevReportDate;
        /// <summary>
        /// The date of the previous report, as the owning list gives it.
        /// </summary>
        public DateTime? PrevReportDate
        {
            get { return _prevReportDate; }
            set { Set(() => PrevReportDate, ref _prevReportDate, value); }
        }

        private DateTime? _currentNoonDate;
        /// <summary>
        /// The date of the current noon report, as the owning list gives it.
        /// </summary>
        public DateTime? CurrentNoonDate
        {
            get { return _currentNoonDate; }
            set { Set(() => CurrentNoonDate, ref _currentNoonDate, value); }
        }

        /// <summary>
        /// Asks the owning list whether another row has this row's correction type.
        /// </summary>
        public Func<PosEventFuelCorrectionDetailViewModel, bool> CheckForDuplicateFuelCorrectionType { get; set; }

        /// <summary>
        /// Rebuilt as a whole by SetColumns and SetColumnListForSummary, each of which assigns a
        /// new collection through this setter.
        /// </summary>
        private SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> _columns;
        /// <summary>
        /// The row's cells, one copy of each parameter column holding the row's value of it.
        /// </summary>
        public SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        /// Gives the row a cell for each column, bound to the row's attribute of the column's key
        /// (a new attribute is added for a key the row does not hold yet).
        /// </summary>
        public void SetColumns(IEnumerable<VoyageAdjustmentParameterGenricColumn> columns)
        {
            // Replaced before the guards, so a call with null columns or no entity still drops the
            // previous cells and leaves an empty collection.
            Columns = new SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn>(NavigationContext);
            if (columns == null || Entity == null)
            {
                return;
            }
            // The new list is set straight on the entity rather than through the AttributeDetails
            // property, so no notification or dirty mark is raised for it.
            if (Entity.AttributeDetails == null)
            {
                Entity.AttributeDetails = new List<PosEventFuelCorrectionAttributeDetail>();
            }
            foreach (VoyageAdjustmentParameterGenricColumn column in columns)
            {
                // Matches on the attribute key, and only the first match is used; a second
                // attribute with the same key gets no cell.
                PosEventFuelCorrectionAttributeDetail attribute = Entity.AttributeDetails.FirstOrDefault(a => a.PlkIdFuelCorrectionTypeAttribute == column.Identifier);
                // Example: columns A and B, and an entity holding only an A attribute. A's cell
                // gets that attribute, and B gets a new one added to the list, which now holds
                // two. A second SetColumns call finds both and adds nothing, and a repeated column
                // key reuses the attribute the first occurrence found or added.
                if (attribute == null)
                {
                    // FcdId is the row's value at this call, so for a row that has none yet the
                    // new attribute has none either.
                    attribute = new PosEventFuelCorrectionAttributeDetail { FcdId = FcdId, PlkIdFuelCorrectionTypeAttribute = column.Identifier };
                    // Added directly to the entity list, which raises no property change or dirty
                    // mark here. SetAttibuteForSave removes the attribute again if it is still
                    // empty and unsaved.
                    Entity.AttributeDetails.Add(attribute);
                }
                // A new cell per row copies the column's settings, so rows never share cell
                // objects, while Attribute is the very object held in the entity's list and
                // whatever is written to it is in the entity.
                Columns.Add(new VoyageAdjustmentParameterGenricColumn(NavigationContext)
                {
                    Identifier = column.Identifier, Header = column.Header, DataTypeId = column.DataTypeId, IsMandatory = column.IsMandatory, MandatoryIds = column.MandatoryIds, Attribute = attribute
                });
            }
        }

        /// <summary>
        /// Like the other two document collections below, held only in the view model. Replacing it
        /// notifies through Set; documents changed inside it do not pass through this setter.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _distanceTravelledItems;
        /// <summary>
        /// The distance travelled documents of the correction.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel DistanceTravelledItems
        {
            get { return _distanceTravelledItems; }
            set { Set(() => DistanceTravelledItems, ref _distanceTravelledItems, value); }
        }

        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _consumptionItems;
        /// <summary>
        /// The fuel flow documents of the correction.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel ConsumptionItems
        {
            get { return _consumptionItems; }
            set { Set(() => ConsumptionItems, ref _consumptionItems, value); }
        }

        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _otherEvidenceItems;
        /// <summary>
        /// The supporting documents of the correction.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel OtherEvidenceItems
        {
            get { return _otherEvidenceItems; }
            set { Set(() => OtherEvidenceItems, ref _otherEvidenceItems, value); }
        }

        /// <summary>
        /// Stored on its own; nothing here ties it to PlkIdFuelCorrectionType or updates it when
        /// the type changes.
        /// </summary>
        private string _plkIdFuelCorrectionParent;
        /// <summary>
        /// The correction type's parent type.
        /// </summary>
        public string PlkIdFuelCorrectionParent
        {
            get { return _plkIdFuelCorrectionParent; }
            set { Set(() => PlkIdFuelCorrectionParent, ref _plkIdFuelCorrectionParent, value); }
        }

        /// <summary>
        /// Replaced only as a whole through Set. Items added to the list in place raise nothing
        /// here, and this class does not keep the list in step with AttributeDetails.
        /// </summary>
        private List<PosEventFuelCorrectionAttributeDetailViewModel> _equipmentList;
        /// <summary>
        /// The correction's equipment rows (its attributes that have a category).
        /// </summary>
        public List<PosEventFuelCorrectionAttributeDetailViewModel> EquipmentList
        {
            get { return _equipmentList; }
            set { Set(() => EquipmentList, ref _equipmentList, value); }
        }

        /// <summary>
        /// A row of a grid whose parameter columns are given; the row gets a cell for each.
        /// </summary>
        public PosEventFuelCorrectionDetailViewModel(PosEventFuelCorrectionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty, IEnumerable<VoyageAdjustmentParameterGenricColumn> columns)
            : this(entity, navigationContext, columns, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// Null until assigned; it is held in the view model and not written to the entity.
        /// </summary>
        private Guid? _parentUniqueIdentifier;
        /// <summary>
        /// For an equipment row: the UniqueIdenifier of the correction it belongs to.
        /// </summary>
        public Guid? ParentUniqueIdentifier
        {
            get { return _parentUniqueIdentifier; }
            set { Set(() => ParentUniqueIdentifier, ref _parentUniqueIdentifier, value); }
        }

        /// <summary>
        /// Null until assigned; like ParentUniqueIdentifier it is a view-model value only.
        /// </summary>
        private Guid? _equipmentUniqueId;
        /// <summary>
        /// For an equipment row: the UniqueIdenifier of its equipment attribute.
        /// </summary>
        public Guid? EquipmentUniqueId
        {
            get { return _equipmentUniqueId; }
            set { Set(() => EquipmentUniqueId, ref _equipmentUniqueId, value); }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity != null ? Entity.PsfId : default(string); }
            set
            {
                // Written as given; no lookup or check ties this id to anything else on the row.
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.EquipmentName"/>
        /// </summary>
        public string EquipmentName
        {
            get { return Entity != null ? Entity.EquipmentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentName, value))
                {
                    Entity.EquipmentName = value;
                    RaisePropertyChanged(() => EquipmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.StartLat1"/>
        /// </summary>
        public decimal? StartLat1
        {
            // The start and end position parts are each stored separately; nothing in this class
            // checks their ranges or combines them into one position.
            get { return Entity != null ? Entity.StartLat1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLat1, value))
                {
                    Entity.StartLat1 = value;
                    RaisePropertyChanged(() => StartLat1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.StartLat2"/>
        /// </summary>
        public decimal? StartLat2
        {
            get { return Entity != null ? Entity.StartLat2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLat2, value))
                {
                    Entity.StartLat2 = value;
                    RaisePropertyChanged(() => StartLat2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.StartLatIndicator"/>
        /// </summary>
        public string StartLatIndicator
        {
            get { return Entity != null ? Entity.StartLatIndicator : default(string); }
            set
            {
                // Any string is stored; no check here limits the indicator to particular values.
                if (Entity != null && !Equals(Entity.StartLatIndicator, value))
                {
                    Entity.StartLatIndicator = value;
                    RaisePropertyChanged(() => StartLatIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.StartLong1"/>
        /// </summary>
        public decimal? StartLong1
        {
            get { return Entity != null ? Entity.StartLong1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLong1, value))
                {
                    Entity.StartLong1 = value;
                    RaisePropertyChanged(() => StartLong1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.StartLong2"/>
        /// </summary>
        public decimal? StartLong2
        {
            get { return Entity != null ? Entity.StartLong2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLong2, value))
                {
                    Entity.StartLong2 = value;
                    RaisePropertyChanged(() => StartLong2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.StartLongIndicator"/>
        /// </summary>
        public string StartLongIndicator
        {
            get { return Entity != null ? Entity.StartLongIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLongIndicator, value))
                {
                    Entity.StartLongIndicator = value;
                    RaisePropertyChanged(() => StartLongIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.EndtLat1"/>
        /// </summary>
        public decimal? EndtLat1
        {
            get { return Entity != null ? Entity.EndtLat1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndtLat1, value))
                {
                    Entity.EndtLat1 = value;
                    RaisePropertyChanged(() => EndtLat1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.EndLat2"/>
        /// </summary>
        public decimal? EndLat2
        {
            get { return Entity != null ? Entity.EndLat2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLat2, value))
                {
                    Entity.EndLat2 = value;
                    RaisePropertyChanged(() => EndLat2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.EndLatIndicator"/>
        /// </summary>
        public string EndLatIndicator
        {
            get { return Entity != null ? Entity.EndLatIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLatIndicator, value))
                {
                    Entity.EndLatIndicator = value;
                    RaisePropertyChanged(() => EndLatIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.EndtLong1"/>
        /// </summary>
        public decimal? EndtLong1
        {
            get { return Entity != null ? Entity.EndtLong1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndtLong1, value))
                {
                    Entity.EndtLong1 = value;
                    RaisePropertyChanged(() => EndtLong1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.EndLong2"/>
        /// </summary>
        public decimal? EndLong2
        {
            get { return Entity != null ? Entity.EndLong2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLong2, value))
                {
                    Entity.EndLong2 = value;
                    RaisePropertyChanged(() => EndLong2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.EndLongIndicator"/>
        /// </summary>
        public string EndLongIndicator
        {
            get { return Entity != null ? Entity.EndLongIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLongIndicator, value))
                {
                    Entity.EndLongIndicator = value;
                    RaisePropertyChanged(() => EndLongIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Gives a row of the summary grid its cells, as <see cref="SetColumns"/> does, but adds no
        /// attribute to the row's entity: a summary row that holds none stays without attributes.
        /// </summary>
        public void SetColumnListForSummary(IEnumerable<VoyageAdjustmentParameterGenricColumn> columns)
        {
            // Also replaces Columns first, so the old cells are dropped even when no columns are
            // given.
            Columns = new SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn>(NavigationContext);
            // Null columns are treated as an empty sequence, leaving Columns empty instead of
            // throwing.
            foreach (VoyageAdjustmentParameterGenricColumn column in columns ?? Enumerable.Empty<VoyageAdjustmentParameterGenricColumn>())
            {
                // With no entity, no attribute list or no matching key, the cell gets a new
                // attribute that sits in no list, so writes to it never reach the entity. Example:
                // a summary row without attributes and columns A and B gets two detached
                // attributes, and AttributeDetails stays null.
                Columns.Add(new VoyageAdjustmentParameterGenricColumn(NavigationContext)
                {
                    Identifier = column.Identifier, Header = column.Header, DataTypeId = column.DataTypeId, IsMandatory = column.IsMandatory, MandatoryIds = column.MandatoryIds,
                    Attribute = Entity?.AttributeDetails?.FirstOrDefault(a => a.PlkIdFuelCorrectionTypeAttribute == column.Identifier) ?? new PosEventFuelCorrectionAttributeDetail { FcdId = FcdId, PlkIdFuelCorrectionTypeAttribute = column.Identifier }
                });
            }
        }

        /// <summary>
        /// Readies the row's attributes for saving: the cells wrote their values into them, and a
        /// cell's attribute that was never stored and holds no value is left out.
        /// </summary>
        public void SetAttibuteForSave()
        {
            // Removes an attribute only if its FcaId is null, empty or whitespace and
            // NumericValue, BooleanValue, DateValue and TextValue are all null; readings, counts
            // and other fields do not keep it. An attribute that SetColumns added and nobody
            // filled is removed. One with an FcaId, or with NumericValue 0 or TextValue "", stays.
            // Cells in Columns still hold removed attributes, and a later SetColumns call would
            // add new ones for those keys.
            Entity?.AttributeDetails?.RemoveAll(a => string.IsNullOrWhiteSpace(a.FcaId) && a.NumericValue == null && a.BooleanValue == null && a.DateValue == null && a.TextValue == null);
        }

        #endregion
    }
}

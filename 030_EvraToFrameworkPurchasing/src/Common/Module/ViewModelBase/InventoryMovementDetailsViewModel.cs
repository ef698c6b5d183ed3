/*
 * Wraps an inventory movement entity for the views that edit it, and keeps two kinds of state.
 * Entity-backed properties read from and write to the wrapped entity. Their setters ignore the
 * call when Entity is null or the value is unchanged; otherwise they write through, raise a change
 * notice and call AddConditionalIsDirty. Account sub-codes, applicable-sub-code flags, the chosen
 * reason and the requirement flags live only in fields of this view model and change through Set.
 * Choosing a reason recomputes the vessel and office requirement flags from its attribute bits
 * before SelectedReasonChanged fires, so handlers already see the new flags.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inventory movement details, as its views show and edit it.
    /// </summary>
    public class InventoryMovementDetailsViewModel : BaseEntityWrapper<InventoryMovementDetails>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed to the base here. While Entity is null, entity-backed getters return
        /// null or zero and their setters do nothing.
        /// </summary>
        public InventoryMovementDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument, where the
        /// new-record constructors of other view models pass true. The two optional flags are
        /// forwarded unchanged.
        /// </summary>
        public InventoryMovementDetailsViewModel(InventoryMovementDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every entity-backed setter below uses the same guard. With no entity the value is
        /// dropped silently. An equal value causes no notice and no dirty mark; Equals(null, null)
        /// counts as equal.
        /// </summary>
        public string WarehouseId
        {
            get { return Entity?.WarehouseId; }
            set
            {
                if (Entity != null && !Equals(Entity.WarehouseId, value))
                {
                    Entity.WarehouseId = value;
                    RaisePropertyChanged(() => WarehouseId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The setter accepts any value, null included, whatever IsVesReq says; nothing here checks
        /// the requirement flag.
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

        public string OfficeId
        {
            get { return Entity?.OfficeId; }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeId, value))
                {
                    Entity.OfficeId = value;
                    RaisePropertyChanged(() => OfficeId);
                    AddConditionalIsDirty();
                }
            }
        }

        public string CoyIdVes
        {
            get { return Entity?.CoyIdVes; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyIdVes, value))
                {
                    Entity.CoyIdVes = value;
                    RaisePropertyChanged(() => CoyIdVes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// InventoryHistoryReasonId and SelectedReason are independent: setting one does not update
        /// the other, so code that picks a reason has to set both if they are to agree.
        /// </summary>
        public string InventoryHistoryReasonId
        {
            get { return Entity?.InventoryHistoryReasonId; }
            set
            {
                if (Entity != null && !Equals(Entity.InventoryHistoryReasonId, value))
                {
                    Entity.InventoryHistoryReasonId = value;
                    RaisePropertyChanged(() => InventoryHistoryReasonId);
                    AddConditionalIsDirty();
                }
            }
        }

        public string InventoryHistoryDescription
        {
            get { return Entity?.InventoryHistoryDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.InventoryHistoryDescription, value))
                {
                    Entity.InventoryHistoryDescription = value;
                    RaisePropertyChanged(() => InventoryHistoryDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        public string CrAccountId
        {
            get { return Entity?.CrAccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrAccountId, value))
                {
                    Entity.CrAccountId = value;
                    RaisePropertyChanged(() => CrAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        public string DrAccountId
        {
            get { return Entity?.DrAccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.DrAccountId, value))
                {
                    Entity.DrAccountId = value;
                    RaisePropertyChanged(() => DrAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// This is the movement entity's own integer, separate from the chosen reason's Attribute
        /// that HasAttribute reads; it returns 0 when Entity is null.
        /// </summary>
        public int Attribute
        {
            get { return Entity != null ? Entity.Attribute : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Attribute, value))
                {
                    Entity.Attribute = value;
                    RaisePropertyChanged(() => Attribute);
                    AddConditionalIsDirty();
                }
            }
        }

        public decimal? UnitCost
        {
            get { return Entity?.UnitCost; }
            set
            {
                // Equals on boxed decimals compares by value, so 5.0 and 5.00 count as equal and
                // raise nothing. Null against null is also equal, while null against 0 is a
                // change.
                if (Entity != null && !Equals(Entity.UnitCost, value))
                {
                    Entity.UnitCost = value;
                    RaisePropertyChanged(() => UnitCost);
                    AddConditionalIsDirty();
                }
            }
        }

        // The account's sub-codes; the dialog copies them into AccAuxiliaries when it saves.
        private string _aux7Id;
        /// <summary>
        /// Aux7Id and the sub-code properties after it go through Set on private fields only. They
        /// never touch Entity or call AddConditionalIsDirty, so editing them alone leaves the
        /// entity as it was.
        /// </summary>
        public string Aux7Id
        {
            get { return _aux7Id; }
            set { Set(() => Aux7Id, ref _aux7Id, value); }
        }

        private string _aux8Id;
        public string Aux8Id
        {
            get { return _aux8Id; }
            set { Set(() => Aux8Id, ref _aux8Id, value); }
        }

        private string _aux9Id;
        public string Aux9Id
        {
            get { return _aux9Id; }
            set { Set(() => Aux9Id, ref _aux9Id, value); }
        }

        private string _departmentId;
        public string DepartmentId
        {
            get { return _departmentId; }
            set { Set(() => DepartmentId, ref _departmentId, value); }
        }

        private string _employeeId;
        public string EmployeeId
        {
            get { return _employeeId; }
            set { Set(() => EmployeeId, ref _employeeId, value); }
        }

        private string _projectId;
        public string ProjectId
        {
            get { return _projectId; }
            set { Set(() => ProjectId, ref _projectId, value); }
        }

        private string _groupId;
        public string GroupId
        {
            get { return _groupId; }
            set { Set(() => GroupId, ref _groupId, value); }
        }

        private string _expenseId;
        public string ExpenseId
        {
            get { return _expenseId; }
            set { Set(() => ExpenseId, ref _expenseId, value); }
        }

        private string _hfmC1;
        public string HfmC1
        {
            get { return _hfmC1; }
            set { Set(() => HfmC1, ref _hfmC1, value); }
        }

        private string _hfmC3;
        public string HfmC3
        {
            get { return _hfmC3; }
            set { Set(() => HfmC3, ref _hfmC3, value); }
        }

        private string _entityVesselId;
        public string EntityVesselId
        {
            get { return _entityVesselId; }
            set { Set(() => EntityVesselId, ref _entityVesselId, value); }
        }

        private EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries _applicableAuxFlags;
        /// <summary>
        /// The sub-codes the reason's account takes.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get { return _applicableAuxFlags; }
            // Stored as given. Nothing here clears the sub-code fields when the flags change, so a
            // value entered for a sub-code the new account does not take stays in its field.
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        /// <summary>
        /// Raised when another movement reason is chosen.
        /// </summary>
        public event Action<InventoryHistoryReason> SelectedReasonChanged;

        /// <summary>
        /// Starts null, so until a reason is chosen, IsVesReq and IsOffReq keep their default of
        /// false.
        /// </summary>
        private InventoryHistoryReason _selectedReason;
        /// <summary>
        /// The movement reason chosen.
        /// </summary>
        public InventoryHistoryReason SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                // The flags and the event follow only when Set returns true; assigning the same
                // reason again recomputes nothing and raises no event.
                if (Set(() => SelectedReason, ref _selectedReason, value))
                {
                    // The reason's attribute bits say what the movement needs.
                    IsVesReq = HasAttribute(value, InventoryReasonAttribute.RequireVessel);
                    // IsOffReq comes from the TransferringCode bit. Both flags are assigned before
                    // the event fires; setting null clears both to false and then invokes the
                    // handlers with null.
                    IsOffReq = HasAttribute(value, InventoryReasonAttribute.TransferringCode);
                    SelectedReasonChanged?.Invoke(value);
                }
            }
        }

        /// <summary>
        /// Nothing in this class sets IsWareHouseEnabled, unlike the two requirement flags that the
        /// reason drives; it changes only when assigned directly.
        /// </summary>
        private bool _isWareHouseEnabled;
        /// <summary>
        /// Whether the movement takes a warehouse.
        /// </summary>
        public bool IsWareHouseEnabled
        {
            get { return _isWareHouseEnabled; }
            set { Set(() => IsWareHouseEnabled, ref _isWareHouseEnabled, value); }
        }

        private bool _isOffReq;
        /// <summary>
        /// Whether the movement needs an office.
        /// </summary>
        public bool IsOffReq
        {
            get { return _isOffReq; }
            set { Set(() => IsOffReq, ref _isOffReq, value); }
        }

        private bool _isVesReq;
        /// <summary>
        /// Whether the movement needs a vessel.
        /// </summary>
        public bool IsVesReq
        {
            get { return _isVesReq; }
            set { Set(() => IsVesReq, ref _isVesReq, value); }
        }

        #endregion

        /// <summary>
        /// True when the reason's attribute sum holds the attribute's bit.
        /// </summary>
        private static bool HasAttribute(InventoryHistoryReason reason, InventoryReasonAttribute attribute)
        {
            // Masks the reason's Attribute with the attribute's key value converted to int.
            // Example: a reason attribute of 6 with a key value of 2 gives 6 & 2 = 2, so true;
            // with a key value of 1 it gives 0, so false. A null reason returns false before any
            // masking. A key value that cannot convert to int makes Convert.ToInt32 throw.
            return reason != null && (reason.Attribute & Convert.ToInt32(attribute.GetKeyValue())) != 0;
        }
    }
}

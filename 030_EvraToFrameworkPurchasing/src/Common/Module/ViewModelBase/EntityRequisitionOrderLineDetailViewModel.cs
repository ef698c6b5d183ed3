/*
 * Wraps one EntityRequisitionOrderLineDetail for binding and for dragging. Entity-backed
 * properties share one pattern: they read through to Entity, returning the default when it is
 * null, and on a changed value they write the entity, raise the change, then call
 * AddConditionalIsDirty. Other state lives only on the view model: the ordering component, EciId,
 * EttId, SectionId, IsDiscontinued and the two values fixed by the third constructor. The account
 * lookup sends its pick back through AccId, and ValidateAccId switches on a blank-account rule for
 * it. SetAuxiliaryDetailsFromHeader copies header short codes into a fresh AuxiliaryDetail, and
 * OnSelectionChanged hooks a callback onto IsSelected changes once.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity requisition order line detail, as its views show and edit it.
    /// </summary>
    public class EntityRequisitionOrderLineDetailViewModel : BaseEntityWrapper<EntityRequisitionOrderLineDetail>, IDragData
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base; all entity-backed properties below tolerate a null Entity.
        /// </summary>
        public EntityRequisitionOrderLineDetailViewModel()
        {
        }

        /// <summary>
        /// For use without component context: OrderLineComponent, AccountingCompanyId and
        /// IsMapComponentsEnabled stay at their defaults (null, null, false).
        /// </summary>
        public EntityRequisitionOrderLineDetailViewModel(EntityRequisitionOrderLineDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A requisition line of the accounting company: component is the equipment the part is
        /// ordered for; isMapComponentsEnabled lets the user map the part to other components.
        /// </summary>
        public EntityRequisitionOrderLineDetailViewModel(EntityRequisitionOrderLineDetail entity, INavigationContext navigationContext, EntityOrderLineEquipmentDetailViewModel component, string accountingCompanyId, bool isMapComponentsEnabled)
            : base(entity, navigationContext, false, true, true)
        {
            // This constructor fixes isStartMarkingDirty and showDeleteConfirmation to true.
            // OrderLineComponent goes through its Set-based setter. AccountingCompanyId and
            // IsMapComponentsEnabled are assigned nowhere else in this class.
            OrderLineComponent = component;
            AccountingCompanyId = accountingCompanyId;
            IsMapComponentsEnabled = isMapComponentsEnabled;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.EolId"/>
        /// </summary>
        public string EolId
        {
            // Entity?.EolId gives the same null result as the ternary form used by the other
            // properties.
            get { return Entity?.EolId; }
            set
            {
                if (Entity != null && !Equals(Entity.EolId, value))
                {
                    Entity.EolId = value;
                    RaisePropertyChanged(() => EolId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.ReqestedQuantity"/>
        /// </summary>
        public Nullable<int> ReqestedQuantity
        {
            // The value is null both when Entity is missing and when no quantity is set, so a view
            // cannot tell the two cases apart from this value alone.
            get { return Entity != null ? Entity.ReqestedQuantity : default(Nullable<int>); }
            set
            {
                // Equals on two nullable ints compares values, so 5 to 5 or null to null is no
                // change and marks nothing dirty.
                if (Entity != null && !Equals(Entity.ReqestedQuantity, value))
                {
                    Entity.ReqestedQuantity = value;
                    RaisePropertyChanged(() => ReqestedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.UnitCost"/>
        /// </summary>
        public Nullable<decimal> UnitCost
        {
            get { return Entity != null ? Entity.UnitCost : default(Nullable<decimal>); }
            set
            {
                // Boxed decimals compare by value, so with UnitCost at 10.0 a write of 10.00
                // counts as equal and does nothing.
                if (Entity != null && !Equals(Entity.UnitCost, value))
                {
                    Entity.UnitCost = value;
                    RaisePropertyChanged(() => UnitCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set
            {
                // AccountCodeLookup's callback also writes here, so a picked account passes
                // through this same equality check, notification and dirty call as a typed one.
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.AuxiliaryDetail"/>
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail
        {
            get { return Entity != null ? Entity.AuxiliaryDetail : default(AuxiliaryDetail); }
            set
            {
                // SetAuxiliaryDetailsFromHeader replaces this value as a whole object.
                // object.Equals defers to AuxiliaryDetail's own Equals, which decides whether a
                // fresh copy counts as a change.
                if (Entity != null && !Equals(Entity.AuxiliaryDetail, value))
                {
                    Entity.AuxiliaryDetail = value;
                    RaisePropertyChanged(() => AuxiliaryDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.EpiId"/>
        /// </summary>
        public string EpiId
        {
            get { return Entity != null ? Entity.EpiId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    RaisePropertyChanged(() => EpiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.EquipmentDetail"/>
        /// </summary>
        public EntityOrderLineEquipmentDetail EquipmentDetail
        {
            get { return Entity != null ? Entity.EquipmentDetail : default(EntityOrderLineEquipmentDetail); }
            set
            {
                // The entity's equipment detail is independent of OrderLineComponent; setting one
                // does not update the other.
                if (Entity != null && !Equals(Entity.EquipmentDetail, value))
                {
                    Entity.EquipmentDetail = value;
                    RaisePropertyChanged(() => EquipmentDetail);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// A view-model-only link to the component the part is ordered for; it is not written into
        /// EquipmentDetail on the entity.
        /// </summary>
        private EntityOrderLineEquipmentDetailViewModel _orderLineComponent;

        public EntityOrderLineEquipmentDetailViewModel OrderLineComponent
        {
            get { return _orderLineComponent; }
            set { Set(() => OrderLineComponent, ref _orderLineComponent, value); }
        }

        /// <summary>
        /// Held on the view model only; nothing in this class copies it to or from the entity.
        /// </summary>
        private string _eciId;

        public string EciId
        {
            get { return _eciId; }
            set { Set(() => EciId, ref _eciId, value); }
        }

        /// <summary>
        /// The accounting company the line is ordered for.
        /// </summary>
        public string AccountingCompanyId { get; private set; }

        /// <summary>
        /// True when the user may map the part to other components.
        /// </summary>
        public bool IsMapComponentsEnabled { get; private set; }

        /// <summary>
        /// The part's name, shown while the line is dragged.
        /// </summary>
        public string DragTitle
        {
            // Null when there is no Entity or when the part has no name.
            get { return Entity?.PartName; }
        }

        /// <summary>
        /// Created by the AccountCodeLookup getter on first read and reused after that.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _accountCodeLookup;
        /// <summary>
        /// Off by default, so no account rule is registered until ValidateAccId is first changed.
        /// </summary>
        private bool _validateAccId;

        /// <summary>
        /// The account code quick search of the line; the picked account is the line's account.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AccountCodeLookup
        {
            // Built on first read and cached. Its callback sets AccId from the picked item's
            // AccountId, or to null when the pick or its Entity is null. Because it goes through
            // the AccId setter, notification and dirty marking happen just as for a typed value.
            get { return _accountCodeLookup ?? (_accountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, x => AccId = x?.Entity?.AccountId)); }
        }

        /// <summary>
        /// When set, Validate requires the line's account.
        /// </summary>
        public bool ValidateAccId
        {
            get { return _validateAccId; }
            set
            {
                // Only a real change registers the rule. The rule reads ValidateAccId each time it
                // is evaluated, so switching the flag back to false makes it return an empty
                // string, meaning no error.
                if (Set(() => ValidateAccId, ref _validateAccId, value))
                {
                    // Example: with ValidateAccId true and AccId of only spaces, the rule yields
                    // "Account cannot be blank"; with any non-blank AccId it yields an empty
                    // string.
                    AddPropertyValidation(() => AccId, () => ValidateAccId && string.IsNullOrWhiteSpace(AccId) ? "Account cannot be blank" : string.Empty);
                }
            }
        }

        /// <summary>
        /// Gives the line the auxiliaries of the order header (their short codes).
        /// </summary>
        public void SetAuxiliaryDetailsFromHeader(CreateEntityRequisitionDetailViewModel header)
        {
            // A null header leaves the current AuxiliaryDetail untouched.
            if (header == null)
            {
                return;
            }

            // The new object holds only the eleven mapped short codes, and any other
            // AuxiliaryDetail members start at their defaults. The assignment goes through the
            // AuxiliaryDetail setter, so its equality check decides whether to notify and mark
            // dirty.
            AuxiliaryDetail = new AuxiliaryDetail
            {
                Aux7Id = header.Aux7ShortCode,
                Aux8Id = header.Aux8ShortCode,
                Aux9Id = header.Aux9ShortCode,
                DepartmentId = header.DepartmentShortCode,
                ProjectId = header.ProjectAuxShortCode,
                EmployeeId = header.EmployeeShortCode,
                ExpenseId = header.ExpenseShortCode,
                EntityVesselId = header.EntityVesselShortCode,
                GroupId = header.GroupShortCode,
                Hfmc1ShortCode = header.HfmC1ShortCode,
                Hfmc3ShortCode = header.HfmC3ShortCode
            };
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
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
        /// <see cref="EntityRequisitionOrderLineDetail.PartName"/>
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

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.MakerRefNumber"/>
        /// </summary>
        public string MakerRefNumber
        {
            get { return Entity != null ? Entity.MakerRefNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakerRefNumber, value))
                {
                    Entity.MakerRefNumber = value;
                    RaisePropertyChanged(() => MakerRefNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.MunId"/>
        /// </summary>
        public string MunId
        {
            get { return Entity != null ? Entity.MunId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MunId, value))
                {
                    Entity.MunId = value;
                    RaisePropertyChanged(() => MunId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isDiscontinued;
        private string _ettId;
        private string _sectionId;
        /// <summary>
        /// Stored here and read by the PropertyChanged handler when the event fires.
        /// </summary>
        private Action _onSelectionChanged;
        /// <summary>
        /// Ensures the handler below is attached to PropertyChanged at most once per instance.
        /// </summary>
        private bool _isSelectionHooked;

        /// <summary>
        /// True when the catalogue item of the line is discontinued; it cannot be selected.
        /// </summary>
        public bool IsDiscontinued
        {
            get { return _isDiscontinued; }
            // Stored on the view model only; this class never sets it from the entity.
            set { Set(() => IsDiscontinued, ref _isDiscontinued, value); }
        }

        public string EttId
        {
            get { return _ettId; }
            set { Set(() => EttId, ref _ettId, value); }
        }

        /// <summary>
        /// The catalogue section the line's item comes from.
        /// </summary>
        public string SectionId
        {
            get { return _sectionId; }
            set { Set(() => SectionId, ref _sectionId, value); }
        }

        /// <summary>
        /// Run when the line is ticked or unticked.
        /// </summary>
        public Action OnSelectionChanged
        {
            get { return _onSelectionChanged; }
            set
            {
                // The field is stored before the hook check. The handler reads it at event time,
                // so a later assignment swaps the callback and a null one silences it, with no
                // second subscription.
                _onSelectionChanged = value;
                if (!_isSelectionHooked)
                {
                    _isSelectionHooked = true;
                    // The lambda captures this instance and is never removed, so it stays attached
                    // for the lifetime of the view model.
                    PropertyChanged += (sender, e) =>
                    {
                        // Only changes named IsSelected trigger the callback; every other property
                        // change is ignored.
                        if (e.PropertyName == nameof(IsSelected))
                        {
                            _onSelectionChanged?.Invoke();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Tells the views the line's unit cost was set.
        /// </summary>
        public void CalculateUnitCosts()
        {
            // Computes nothing: it only re-raises the UnitCost change so bindings re-read
            // Entity.UnitCost, and it leaves both the value and the dirty state unchanged.
            RaisePropertyChanged(() => UnitCost);
        }
    }
}

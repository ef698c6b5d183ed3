/*
 * Wraps an EntityOrderDetails for views that edit an order header, and combines three kinds of
 * property. Entity-backed properties such as SopId or AccountCode write to the wrapped entity only
 * when an entity exists and the value differs, then raise a notification and call
 * AddConditionalIsDirty. The auxiliary properties, from EntityVesselId to HfmC3, reach into the
 * entity's AuxiliaryDetail and create that object on the first write through the AuxiliaryDetail
 * property. SelectedOrderType, OrderName, DeliveryDate and ApplicableAuxFlags keep their values in
 * this view model's own fields, and SelectedOrderType also raises OrderTypeChanged.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity order details, as its views show and edit it.
    /// </summary>
    public class EntityOrderDetailsViewModel : BaseEntityWrapper<EntityOrderDetails>
    {
        #region Constructors

        /// <summary>
        /// Takes no entity; while Entity is null the entity-backed and auxiliary getters return
        /// null and their setters do nothing.
        /// </summary>
        public EntityOrderDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing order, passing false where the new-record wrappers pass true, and
        /// forwards the dirty-tracking and delete-confirmation choices as given.
        /// </summary>
        public EntityOrderDetailsViewModel(EntityOrderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderDetails.SopId"/>
        /// </summary>
        public string SopId
        {
            // Gives null when no entity is wrapped, so an empty wrapper shows blank fields.
            get { return Entity?.SopId; }
            set
            {
                // When no entity is wrapped the setter does nothing, so a value assigned before an
                // entity is present is not kept anywhere.
                if (Entity != null && !Equals(Entity.SopId, value))
                {
                    Entity.SopId = value;
                    RaisePropertyChanged(() => SopId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AuxiliaryDetail"/>
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail
        {
            // The auxiliary properties further down read and write through this getter and setter,
            // not through Entity directly.
            get { return Entity != null ? Entity.AuxiliaryDetail : default(AuxiliaryDetail); }
            set
            {
                // The static Equals reports the same instance as equal before it calls
                // AuxiliaryDetail's own Equals, so assigning the current object again does
                // nothing.
                if (Entity != null && !Equals(Entity.AuxiliaryDetail, value))
                {
                    // This setter raises only this property's notification; it raises none for
                    // EntityVesselId, ExpenseId or the other auxiliary properties.
                    Entity.AuxiliaryDetail = value;
                    RaisePropertyChanged(() => AuxiliaryDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.ProjectName"/>
        /// </summary>
        public string ProjectName
        {
            get { return Entity?.ProjectName; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectName, value))
                {
                    Entity.ProjectName = value;
                    RaisePropertyChanged(() => ProjectName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity?.ProjectId; }
            set
            {
                // This is the entity-level ProjectId; ProjectAuxId further down writes a separate
                // field inside AuxiliaryDetail.
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.OrderTitle"/>
        /// </summary>
        public string OrderTitle
        {
            get { return Entity?.OrderTitle; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderTitle, value))
                {
                    Entity.OrderTitle = value;
                    RaisePropertyChanged(() => OrderTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.SopDesc"/>
        /// </summary>
        public string SopDesc
        {
            get { return Entity?.SopDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.SopDesc, value))
                {
                    Entity.SopDesc = value;
                    RaisePropertyChanged(() => SopDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.OrderType"/>
        /// </summary>
        public string OrderType
        {
            get { return Entity?.OrderType; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderType, value))
                {
                    // OrderType is stored in the entity, while SelectedOrderType below keeps its
                    // own field, and no code in this class copies one into the other.
                    Entity.OrderType = value;
                    RaisePropertyChanged(() => OrderType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity?.AccountCode; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AccountingCompanyDescription"/>
        /// </summary>
        public string AccountingCompanyDescription
        {
            get { return Entity?.AccountingCompanyDescription; }
            set
            {
                // Writing AccountingCompanyId does not refresh this description; each field
                // changes only through its own setter.
                if (Entity != null && !Equals(Entity.AccountingCompanyDescription, value))
                {
                    Entity.AccountingCompanyDescription = value;
                    RaisePropertyChanged(() => AccountingCompanyDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity?.ChhId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AccountCodeDescription"/>
        /// </summary>
        public string AccountCodeDescription
        {
            get { return Entity?.AccountCodeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCodeDescription, value))
                {
                    Entity.AccountCodeDescription = value;
                    RaisePropertyChanged(() => AccountCodeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Raised with the new order type when the user picks another one.
        /// </summary>
        public event Action<string> OrderTypeChanged;

        /// <summary>
        /// Kept only in this view model, so its value is not part of the wrapped entity and its
        /// setter calls no dirty marking.
        /// </summary>
        private string _selectedOrderType;

        /// <summary>
        /// The order type the user picked for the order.
        /// </summary>
        public string SelectedOrderType
        {
            get { return _selectedOrderType; }
            set
            {
                // OrderTypeChanged fires only when Set returns true. Example: from null, picking
                // "A" raises the event with "A", and picking "A" again raises nothing.
                if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                {
                    // Invoked after Set has stored the value, so a handler that reads
                    // SelectedOrderType sees the new type.
                    OrderTypeChanged?.Invoke(value);
                }
            }
        }

        /// <summary>
        /// OrderName, DeliveryDate and ApplicableAuxFlags keep their values in this view model and
        /// do not call AddConditionalIsDirty, so editing them does not mark the record dirty
        /// through these setters.
        /// </summary>
        private string _orderName;

        public string OrderName
        {
            get { return _orderName; }
            set { Set(() => OrderName, ref _orderName, value); }
        }

        private DateTime? _deliveryDate;

        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set { Set(() => DeliveryDate, ref _deliveryDate, value); }
        }

        /// <summary>
        /// The auxiliary setters below never read these flags, so they accept a value whichever
        /// flags are set.
        /// </summary>
        private ApplicableAccountAuxiliaries _applicableAuxFlags;

        public ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get { return _applicableAuxFlags; }
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.EntityVesselId"/> of the auxiliary detail.
        /// </summary>
        public string EntityVesselId
        {
            // Reads through the AuxiliaryDetail property, so the result is null when no entity is
            // wrapped or when the entity has no detail yet.
            get { return AuxiliaryDetail?.EntityVesselId; }
            set
            {
                // Compares against null when the detail is missing, so writing null to an absent
                // detail returns here without creating an empty AuxiliaryDetail.
                if (Entity != null && !Equals(AuxiliaryDetail?.EntityVesselId, value))
                {
                    // The detail is created through the AuxiliaryDetail property, not on Entity
                    // directly, so its own notification and dirty marking run before the field is
                    // set.
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    // Reads the AuxiliaryDetail getter again, which returns whatever
                    // Entity.AuxiliaryDetail holds after the assignment above.
                    AuxiliaryDetail.EntityVesselId = value;
                    RaisePropertyChanged(() => EntityVesselId);
                    // Example: with no detail yet, setting "V1" makes two AddConditionalIsDirty
                    // calls, one for the new detail and this one; once a detail exists, only this
                    // call runs.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.ExpenseId"/> of the auxiliary detail.
        /// </summary>
        public string ExpenseId
        {
            get { return AuxiliaryDetail?.ExpenseId; }
            set
            {
                // Uses the same create-on-first-write path as EntityVesselId; whichever auxiliary
                // field is written first creates the detail, and later writes reuse it.
                if (Entity != null && !Equals(AuxiliaryDetail?.ExpenseId, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.ExpenseId = value;
                    RaisePropertyChanged(() => ExpenseId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.Aux7Id"/> of the auxiliary detail.
        /// </summary>
        public string Aux7Id
        {
            get { return AuxiliaryDetail?.Aux7Id; }
            set
            {
                // Aux7Id, Aux8Id and Aux9Id follow the same pattern, and each changes one field of
                // the shared detail object.
                if (Entity != null && !Equals(AuxiliaryDetail?.Aux7Id, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.Aux7Id = value;
                    RaisePropertyChanged(() => Aux7Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.Aux8Id"/> of the auxiliary detail.
        /// </summary>
        public string Aux8Id
        {
            get { return AuxiliaryDetail?.Aux8Id; }
            set
            {
                if (Entity != null && !Equals(AuxiliaryDetail?.Aux8Id, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.Aux8Id = value;
                    RaisePropertyChanged(() => Aux8Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.Aux9Id"/> of the auxiliary detail.
        /// </summary>
        public string Aux9Id
        {
            get { return AuxiliaryDetail?.Aux9Id; }
            set
            {
                if (Entity != null && !Equals(AuxiliaryDetail?.Aux9Id, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.Aux9Id = value;
                    RaisePropertyChanged(() => Aux9Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.GroupId"/> of the auxiliary detail.
        /// </summary>
        public string GroupId
        {
            get { return AuxiliaryDetail?.GroupId; }
            set
            {
                // With an entity present but no detail, the getter gives null, and a non-null
                // value creates the detail before the field is stored.
                if (Entity != null && !Equals(AuxiliaryDetail?.GroupId, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.GroupId = value;
                    RaisePropertyChanged(() => GroupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.DepartmentId"/> of the auxiliary detail.
        /// </summary>
        public string DepartmentId
        {
            get { return AuxiliaryDetail?.DepartmentId; }
            set
            {
                // The entity check is on Entity, not on AuxiliaryDetail, so a missing detail is
                // created here but a missing entity blocks the write.
                if (Entity != null && !Equals(AuxiliaryDetail?.DepartmentId, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.DepartmentId = value;
                    RaisePropertyChanged(() => DepartmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.ProjectId"/> of the auxiliary detail.
        /// </summary>
        public string ProjectAuxId
        {
            // Maps to the ProjectId inside AuxiliaryDetail, not to the entity-level ProjectId
            // property above; this setter changes only the field inside the detail.
            get { return AuxiliaryDetail?.ProjectId; }
            set
            {
                if (Entity != null && !Equals(AuxiliaryDetail?.ProjectId, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.ProjectId = value;
                    // The notification names ProjectAuxId, so bindings on the entity-level
                    // ProjectId are not refreshed by this change.
                    RaisePropertyChanged(() => ProjectAuxId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.EmployeeId"/> of the auxiliary detail.
        /// </summary>
        public string EmployeeId
        {
            get { return AuxiliaryDetail?.EmployeeId; }
            set
            {
                // Strings compare by content, so writing the same employee id again neither
                // notifies nor marks the record dirty.
                if (Entity != null && !Equals(AuxiliaryDetail?.EmployeeId, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.EmployeeId = value;
                    RaisePropertyChanged(() => EmployeeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.Hfmc1Id"/> of the auxiliary detail.
        /// </summary>
        public string HfmC1
        {
            // HfmC1 reads and writes the detail's Hfmc1Id; the property and field names differ, so
            // trace the field name when following the data into the entity.
            get { return AuxiliaryDetail?.Hfmc1Id; }
            set
            {
                if (Entity != null && !Equals(AuxiliaryDetail?.Hfmc1Id, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.Hfmc1Id = value;
                    RaisePropertyChanged(() => HfmC1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.Hfmc3Id"/> of the auxiliary detail.
        /// </summary>
        public string HfmC3
        {
            // Pairs with Hfmc3Id in the same way HfmC1 pairs with Hfmc1Id, and uses the same
            // create-on-first-write path.
            get { return AuxiliaryDetail?.Hfmc3Id; }
            set
            {
                if (Entity != null && !Equals(AuxiliaryDetail?.Hfmc3Id, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.Hfmc3Id = value;
                    RaisePropertyChanged(() => HfmC3);
                    // Dirty marking follows the notification here, as in every setter of this
                    // class that writes to the entity or its detail.
                    AddConditionalIsDirty();
                }
            }
        }
    }
}

/*
 * Wraps an order's header details for editing and saving. Header fields write through to the
 * entity, while the auxiliary fields write into the entity's AuxiliaryDetail object, which is
 * created on the first non-null write. Every setter acts only when an entity is present and the
 * value differs, then raises change notification and calls AddConditionalIsDirty. Changing the
 * order type also runs the OrderTypeChanged callback. The owner calls AddValidationRules to
 * register the title and account checks, and ExecuteSave sends an entity to the purchasing data
 * service with RefetchAfterSave set.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order header detail, as its views show and edit it.
    /// </summary>
    public class EntityOrderHeaderDetailViewModel : BaseEntityWrapper<EntityOrderHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. It passes false as the base's third argument, where the
        /// new-record constructor passes true, and forwards both flags.
        /// </summary>
        public EntityOrderHeaderDetailViewModel(EntityOrderHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityOrderHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityOrderHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderHeaderDetail.AuxiliaryDetail"/>
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail
        {
            // Returns the entity's own AuxiliaryDetail instance, so the per-field wrappers below
            // change that same object in place.
            get { return Entity != null ? Entity.AuxiliaryDetail : default(AuxiliaryDetail); }
            set
            {
                // Replacing the whole object raises change only for AuxiliaryDetail. Views bound
                // to per-field wrappers such as EntityVesselId get no notification from this call.
                if (Entity != null && !Equals(Entity.AuxiliaryDetail, value))
                {
                    Entity.AuxiliaryDetail = value;
                    RaisePropertyChanged(() => AuxiliaryDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderHeaderDetail.AccountingCompanyId"/>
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
        /// <see cref="EntityOrderHeaderDetail.PsoId"/>
        /// </summary>
        public string PsoId
        {
            get { return Entity?.PsoId; }
            set
            {
                if (Entity != null && !Equals(Entity.PsoId, value))
                {
                    Entity.PsoId = value;
                    RaisePropertyChanged(() => PsoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderHeaderDetail.SopId"/>
        /// </summary>
        public string SopId
        {
            get { return Entity?.SopId; }
            set
            {
                if (Entity != null && !Equals(Entity.SopId, value))
                {
                    Entity.SopId = value;
                    RaisePropertyChanged(() => SopId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderHeaderDetail.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set
            {
                // Checked by the account rule in AddValidationRules, where a null, empty or
                // whitespace value fails.
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderHeaderDetail.EosId"/>
        /// </summary>
        public string EosId
        {
            get { return Entity?.EosId; }
            set
            {
                if (Entity != null && !Equals(Entity.EosId, value))
                {
                    Entity.EosId = value;
                    RaisePropertyChanged(() => EosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderHeaderDetail.PatIdOrderType"/>
        /// </summary>
        public string PatIdOrderType
        {
            get { return Entity?.PatIdOrderType; }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdOrderType, value))
                {
                    Entity.PatIdOrderType = value;
                    RaisePropertyChanged(() => PatIdOrderType);
                    AddConditionalIsDirty();
                    // Runs after the new type is stored, notified and marked, so the callback
                    // reads the new PatIdOrderType. It runs only on a real change, never when
                    // Entity is null, and the null-conditional call skips it when unset.
                    OrderTypeChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderHeaderDetail.OrderTitle"/>
        /// </summary>
        public string OrderTitle
        {
            get { return Entity?.OrderTitle; }
            set
            {
                // Checked by the title rule in AddValidationRules; a title of only spaces fails
                // it.
                if (Entity != null && !Equals(Entity.OrderTitle, value))
                {
                    Entity.OrderTitle = value;
                    RaisePropertyChanged(() => OrderTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderHeaderDetail.SopDesc"/>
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
        /// <see cref="EntityOrderHeaderDetail.AccDescription"/>
        /// </summary>
        public string AccDescription
        {
            get { return Entity?.AccDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AccDescription, value))
                {
                    Entity.AccDescription = value;
                    RaisePropertyChanged(() => AccDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderHeaderDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Run after the order type changes.
        /// </summary>
        public Action OrderTypeChanged { get; set; }

        /// <summary>
        /// Held on the view model only; nothing in this class copies it to the entity or to
        /// AuxiliaryDetail.
        /// </summary>
        private ApplicableAccountAuxiliaries _applicableAuxFlags;

        public ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get { return _applicableAuxFlags; }
            // Goes through the base's Set rather than the write-through pattern and, unlike the
            // entity-backed properties, does not call AddConditionalIsDirty.
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        /// <summary>
        /// <see cref="AuxiliaryDetail.EntityVesselId"/> of the auxiliary detail.
        /// </summary>
        public string EntityVesselId
        {
            // Null when there is no entity or no AuxiliaryDetail, as well as when the field itself
            // is unset.
            get { return AuxiliaryDetail?.EntityVesselId; }
            set
            {
                // Compares against the current field, or against null when there is no
                // AuxiliaryDetail. Writing null into a missing detail is therefore skipped and
                // creates nothing.
                if (Entity != null && !Equals(AuxiliaryDetail?.EntityVesselId, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        // Assigned through the AuxiliaryDetail property, so creating the detail
                        // already raises change for AuxiliaryDetail and calls
                        // AddConditionalIsDirty before the field is set and marked again. For
                        // example, setting a non-null vessel id on an entity with no detail gives
                        // two notifications and two dirty calls.
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    AuxiliaryDetail.EntityVesselId = value;
                    RaisePropertyChanged(() => EntityVesselId);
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
                if (Entity != null && !Equals(AuxiliaryDetail?.ExpenseId, value))
                {
                    if (AuxiliaryDetail == null)
                    {
                        AuxiliaryDetail = new AuxiliaryDetail();
                    }
                    // Written into the shared detail object, so the AuxiliaryDetail property
                    // itself reports no change here; only ExpenseId is notified.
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
                if (Entity != null && !Equals(AuxiliaryDetail?.Aux7Id, value))
                {
                    // Same create-on-first-write rule as EntityVesselId; the new object's other
                    // fields stay as its constructor leaves them.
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
                    // The same rule applies; once created, the detail is reused by every auxiliary
                    // wrapper in this class.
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
                // A null write with no detail is skipped, so no empty AuxiliaryDetail is added to
                // the entity.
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
        public string ProjectId
        {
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
                    RaisePropertyChanged(() => ProjectId);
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
                // The same create-on-first-write rule applies; an equal value leaves the detail
                // and the dirty state untouched.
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
            // The wrapper name differs from the field: bindings and notifications use HfmC1, while
            // the value lives in Hfmc1Id.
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
            // Likewise, the notification name is HfmC3 and the stored field is Hfmc3Id.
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// An order needs its title and its account.
        /// </summary>
        public void AddValidationRules()
        {
            // Each rule returns an empty string when valid and a message otherwise. Nothing in
            // this class calls AddValidationRules, so the owner must call it for these checks to
            // exist.
            AddPropertyValidation(() => OrderTitle, () => string.IsNullOrWhiteSpace(OrderTitle) ? "Order title cannot be blank" : string.Empty);
            // A blank or whitespace account fails, as does one that was never set because Entity
            // is null.
            AddPropertyValidation(() => AccId, () => string.IsNullOrWhiteSpace(AccId) ? "Account cannot be blank" : string.Empty);
        }

        /// <summary>
        /// Saves the order's header details.
        /// </summary>
        protected override Task<UpdateResponse<EntityOrderHeaderDetail>> ExecuteSave(EntityOrderHeaderDetail entity, CancellationToken token)
        {
            // Sends the entity passed in with RefetchAfterSave set to true and the caller's token.
            // The service's task is returned directly, without awaiting it here.
            return VMService.DataService.PurchasingDataserviceAPI.SaveEntityOrderHeaderDetail(new SaveEntityOrderHeaderDetailRequest { Item = entity, RefetchAfterSave = true }, token);
        }
    }
}

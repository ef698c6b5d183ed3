/*
 * Wraps a CreateEntityServiceRequisitionDetail for the steps of the create-service wizard in two
 * layers. The entity-backed properties read through Entity and write only when an entity is
 * present and the value differs; they then raise change notification and call
 * AddConditionalIsDirty, and AccountingCompanyId alone skips that last call. The wizard data
 * region keeps step state, such as the picked service, typed notes, descriptions and selected
 * lists, in fields of the view model, so these setters do not put it into the wrapped entity. The
 * auxiliary ids go through SetAuxiliary, which creates the entity's AuxiliaryDetail the first time
 * a non-null id is written. RaisePropertiesChanged lets a caller refresh every binding at once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateServiceReq
{
    /// <summary>
    /// The entity service requisition the create-service wizard's steps fill in.
    /// Its properties read from and write to the wrapped CreateEntityServiceRequisitionDetail;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CreateEntityServiceRequisitionDetailViewModel : BaseEntityWrapper<CreateEntityServiceRequisitionDetail>
    {
        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public CreateEntityServiceRequisitionDetailViewModel(INavigationContext context, bool isNew)
            : base(new CreateEntityServiceRequisitionDetail(), context, isNew)
        {
        }

        /// <summary>
        /// A new, empty requisition (the design-time wizard steps).
        /// </summary>
        public CreateEntityServiceRequisitionDetailViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Passes no entity to the base. The getters and setters below then work with whatever
        /// Entity the base holds, and do nothing while it is null.
        /// </summary>
        public CreateEntityServiceRequisitionDetailViewModel()
        {
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // Null when no entity is wrapped.
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Equals compares strings by value and treats null as equal only to null, so
                // clearing an already-null id returns early.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                }
            }
        }
        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.OrderNotes"/>
        /// </summary>
        public string OrderNotes
        {
            get { return Entity?.OrderNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNotes, value))
                {
                    Entity.OrderNotes = value;
                    RaisePropertyChanged(() => OrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.AccessoryWork"/>
        /// </summary>
        public int? AccessoryWork
        {
            // Entity?.AccessoryWork is null both when no entity is wrapped and when the entity
            // holds no value, so a binding cannot tell these two cases apart.
            get { return Entity?.AccessoryWork; }
            set
            {
                // Equals compares the boxed int? values: two nulls, or two equal numbers such as 3
                // and 3, count as unchanged and skip the write.
                if (Entity != null && !Equals(Entity.AccessoryWork, value))
                {
                    Entity.AccessoryWork = value;
                    RaisePropertyChanged(() => AccessoryWork);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.ExpectedDeliveryDate"/>
        /// </summary>
        public DateTime? ExpectedDeliveryDate
        {
            get { return Entity?.ExpectedDeliveryDate; }
            set
            {
                // DateTime equality compares ticks only, so a date that differs from the stored
                // one just in DateTimeKind counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.ExpectedDeliveryDate, value))
                {
                    Entity.ExpectedDeliveryDate = value;
                    RaisePropertyChanged(() => ExpectedDeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity?.SparePartTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartTypeId, value))
                {
                    Entity.SparePartTypeId = value;
                    RaisePropertyChanged(() => SparePartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity?.EppId; }
            set
            {
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity?.ProjectId; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    // This is the entity's own ProjectId. The auxiliary project id is kept apart
                    // under ProjectAuxId and lives in AuxiliaryDetail.
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.OrderTitle"/>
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
        /// <see cref="CreateEntityServiceRequisitionDetail.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.PatIdPriority"/>
        /// </summary>
        public string PatIdPriority
        {
            get { return Entity?.PatIdPriority; }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdPriority, value))
                {
                    Entity.PatIdPriority = value;
                    RaisePropertyChanged(() => PatIdPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity?.DepId; }
            set
            {
                if (Entity != null && !Equals(Entity.DepId, value))
                {
                    Entity.DepId = value;
                    RaisePropertyChanged(() => DepId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.PatIdOrderType"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.IsHazardous"/>
        /// </summary>
        public bool IsHazardous
        {
            // A bool cannot be null, so with no entity the getter reports false.
            get { return Entity != null ? Entity.IsHazardous : default(bool); }
            set
            {
                // With no entity, a binding that sets true is dropped while the getter keeps
                // answering false.
                if (Entity != null && !Equals(Entity.IsHazardous, value))
                {
                    Entity.IsHazardous = value;
                    RaisePropertyChanged(() => IsHazardous);
                    AddConditionalIsDirty();
                }
            }
        }

        #region Wizard data

        /// <summary>
        /// Backing fields of the wizard data. They live on the view model, and their setters never
        /// copy the values into the wrapped entity.
        /// </summary>
        private EntityPartSearchResponse _serviceDetails;
        private string _selectedServiceDescription;
        private string _userNotes;
        private string _accountingCompanyName;
        private string _accountCodeDescription;
        private string _projectDescription;
        private bool _isServiceLineChanged;
        private bool _isUserComeBackOrderlineStep;
        private ApplicableAccountAuxiliaries _applicableAuxFlags;
        private List<EntityTechnicalDocument> _attachments;
        private SpecialisedObservableCollection<Lookup> _componentDetailList;
        private SpecialisedObservableCollection<TableAttributeViewModel> _accessoryWorkList;

        /// <summary>
        /// The service picked on the service step; its components are the order lines' components.
        /// </summary>
        public EntityPartSearchResponse ServiceDetails
        {
            get { return _serviceDetails; }
            // Set takes the field by ref and raises the notification for ServiceDetails. These
            // wizard setters make no AddConditionalIsDirty call of their own.
            set { Set(() => ServiceDetails, ref _serviceDetails, value); }
        }

        /// <summary>
        /// The picked service's description, put at the head of the order notes.
        /// </summary>
        public string SelectedServiceDescription
        {
            get { return _selectedServiceDescription; }
            set { Set(() => SelectedServiceDescription, ref _selectedServiceDescription, value); }
        }

        /// <summary>
        /// The notes the user typed, added to the order notes after the service and accessory work.
        /// </summary>
        public string UserNotes
        {
            get { return _userNotes; }
            set { Set(() => UserNotes, ref _userNotes, value); }
        }

        /// <summary>
        /// Held on the view model, next to the entity-backed AccountingCompanyId; this setter
        /// writes nothing to the entity.
        /// </summary>
        public string AccountingCompanyName
        {
            get { return _accountingCompanyName; }
            set { Set(() => AccountingCompanyName, ref _accountingCompanyName, value); }
        }

        /// <summary>
        /// Kept alongside the entity's AccId; only the id property writes to the entity.
        /// </summary>
        public string AccountCodeDescription
        {
            get { return _accountCodeDescription; }
            set { Set(() => AccountCodeDescription, ref _accountCodeDescription, value); }
        }

        /// <summary>
        /// The description of the project, stored on the view model; the entity's ProjectId is set
        /// separately.
        /// </summary>
        public string ProjectDescription
        {
            get { return _projectDescription; }
            set { Set(() => ProjectDescription, ref _projectDescription, value); }
        }

        /// <summary>
        /// Set when the service changed on the service step, so the order lines step reloads.
        /// </summary>
        public bool IsServiceLineChanged
        {
            get { return _isServiceLineChanged; }
            set { Set(() => IsServiceLineChanged, ref _isServiceLineChanged, value); }
        }

        /// <summary>
        /// Set when the user comes back to the order lines step from a later step.
        /// </summary>
        public bool IsUserComeBackOrderlineStep
        {
            get { return _isUserComeBackOrderlineStep; }
            set { Set(() => IsUserComeBackOrderlineStep, ref _isUserComeBackOrderlineStep, value); }
        }

        /// <summary>
        /// The auxiliaries the account code takes.
        /// </summary>
        public ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get { return _applicableAuxFlags; }
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        /// <summary>
        /// The technical documents saved with the order once it is created.
        /// </summary>
        public List<EntityTechnicalDocument> Attachments
        {
            // Set replaces only the whole list reference. Adding to the existing list does not go
            // through Set and raises no notification for Attachments.
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// The components of the picked service.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> ComponentDetailList
        {
            get { return _componentDetailList; }
            set { Set(() => ComponentDetailList, ref _componentDetailList, value); }
        }

        /// <summary>
        /// The accessory work the user selected.
        /// </summary>
        public SpecialisedObservableCollection<TableAttributeViewModel> AccessoryWorkList
        {
            get { return _accessoryWorkList; }
            set { Set(() => AccessoryWorkList, ref _accessoryWorkList, value); }
        }

        /// <summary>
        /// Each auxiliary property reads through two null-conditional steps, so it is null when
        /// either the entity or its AuxiliaryDetail is missing. It writes through SetAuxiliary,
        /// giving it a getter and a setter for one field of AuxiliaryDetail.
        /// </summary>
        public string EntityVesselId { get { return Entity?.AuxiliaryDetail?.EntityVesselId; } set { SetAuxiliary(x => x.EntityVesselId, (x, v) => x.EntityVesselId = v, value); } }
        public string DepartmentId { get { return Entity?.AuxiliaryDetail?.DepartmentId; } set { SetAuxiliary(x => x.DepartmentId, (x, v) => x.DepartmentId = v, value); } }
        public string EmployeeId { get { return Entity?.AuxiliaryDetail?.EmployeeId; } set { SetAuxiliary(x => x.EmployeeId, (x, v) => x.EmployeeId = v, value); } }
        public string GroupId { get { return Entity?.AuxiliaryDetail?.GroupId; } set { SetAuxiliary(x => x.GroupId, (x, v) => x.GroupId = v, value); } }
        /// <summary>
        /// ProjectAuxId maps to AuxiliaryDetail.ProjectId. CallerMemberName makes SetAuxiliary
        /// notify "ProjectAuxId", not the entity-level ProjectId property.
        /// </summary>
        public string ProjectAuxId { get { return Entity?.AuxiliaryDetail?.ProjectId; } set { SetAuxiliary(x => x.ProjectId, (x, v) => x.ProjectId = v, value); } }
        public string ExpenseId { get { return Entity?.AuxiliaryDetail?.ExpenseId; } set { SetAuxiliary(x => x.ExpenseId, (x, v) => x.ExpenseId = v, value); } }
        public string Aux7Id { get { return Entity?.AuxiliaryDetail?.Aux7Id; } set { SetAuxiliary(x => x.Aux7Id, (x, v) => x.Aux7Id = v, value); } }
        public string Aux8Id { get { return Entity?.AuxiliaryDetail?.Aux8Id; } set { SetAuxiliary(x => x.Aux8Id, (x, v) => x.Aux8Id = v, value); } }
        public string Aux9Id { get { return Entity?.AuxiliaryDetail?.Aux9Id; } set { SetAuxiliary(x => x.Aux9Id, (x, v) => x.Aux9Id = v, value); } }

        /// <summary>
        /// Writes one id of the entity's auxiliary detail, creating the detail on first use.
        /// </summary>
        private void SetAuxiliary(Func<AuxiliaryDetail, string> get, Action<AuxiliaryDetail, string> set, string value, [CallerMemberName] string propertyName = null)
        {
            // The current value counts as null while no AuxiliaryDetail exists, so writing null
            // then returns early and creates nothing. For example, EmployeeId = null on a fresh
            // entity leaves AuxiliaryDetail null, while EmployeeId = "E1" goes on to create it.
            if (Entity == null || Equals(Entity.AuxiliaryDetail == null ? null : get(Entity.AuxiliaryDetail), value))
            {
                return;
            }
            // The detail is created only after the change check, just before the first write of a
            // differing value.
            if (Entity.AuxiliaryDetail == null)
            {
                Entity.AuxiliaryDetail = new AuxiliaryDetail();
            }
            set(Entity.AuxiliaryDetail, value);
            // CallerMemberName fills propertyName with the calling property's name, such as
            // DepartmentId, so the notification matches the property the view bound to. Any other
            // caller would have to pass the name itself.
            RaisePropertyChanged(propertyName);
            AddConditionalIsDirty();
        }

        /// <summary>
        /// Tells the views that every property may have changed.
        /// </summary>
        public void RaisePropertiesChanged()
        {
            // By the INotifyPropertyChanged convention, an empty property name means all
            // properties changed. Every binding on this view model is then re-read, including
            // those on the wizard fields.
            RaisePropertyChanged(string.Empty);
        }

        #endregion
    }
}

/*
 * Wraps a CreateRequisitionRequest so a requisition form can bind its fields: vessel, equipment,
 * port, project, company, account and department ids, order type, name, notes, priority with its
 * reason and justification, delivery date, spare part type, catalogue data and two optional flags.
 * Every entity-backed setter follows one pattern. If an entity is present and the value differs by
 * object.Equals, it writes the entity, raises a notification under the view-model property name,
 * and then calls AddConditionalIsDirty. PortName is the exception: it is held on the view model
 * only.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A create requisition request, as its views show and edit it.
    /// </summary>
    public class CreateRequisitionRequestViewModel : BaseEntityWrapper<CreateRequisitionRequest>
    {
        #region Constructors

        /// <summary>
        /// The entity is taken as given; a null entity turns every entity-backed property into a
        /// constant default that ignores writes.
        /// </summary>
        public CreateRequisitionRequestViewModel(CreateRequisitionRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity as the base's parameterless constructor sets it. Because every setter
        /// checks for a null Entity, values written before an entity exists are dropped silently.
        /// </summary>
        public CreateRequisitionRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreateRequisitionRequest.Auxiliaries"/>
        /// </summary>
        public AuxiliaryDetail Auxiliaries
        {
            get { return Entity != null ? Entity.Auxiliaries : default(AuxiliaryDetail); }
            set
            {
                // AuxiliaryDetail's equality decides what counts as a change; if it has none,
                // reference equality applies. In that case, editing fields inside the same
                // instance never passes through this setter and raises nothing for Auxiliaries.
                if (Entity != null && !Equals(Entity.Auxiliaries, value))
                {
                    Entity.Auxiliaries = value;
                    RaisePropertyChanged(() => Auxiliaries);
                    // The dirty call comes after the notification and only on the changed path, so
                    // assigning an equal value leaves the dirty state alone.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.EquipmentId"/>
        /// </summary>
        public string EquipmentId
        {
            get { return Entity != null ? Entity.EquipmentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentId, value))
                {
                    Entity.EquipmentId = value;
                    RaisePropertyChanged(() => EquipmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.ExpectedPortId"/>
        /// </summary>
        public string ExpectedPortId
        {
            get { return Entity != null ? Entity.ExpectedPortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExpectedPortId, value))
                {
                    Entity.ExpectedPortId = value;
                    RaisePropertyChanged(() => ExpectedPortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.OrderType"/>
        /// </summary>
        public PurchaseOrderType OrderType
        {
            // Without an entity, the getter returns the enum's zero value, which need not be a
            // named PurchaseOrderType member.
            get { return Entity != null ? Entity.OrderType : default(PurchaseOrderType); }
            set
            {
                // Enum values compare by value after boxing, so reselecting the current order type
                // changes nothing.
                if (Entity != null && !Equals(Entity.OrderType, value))
                {
                    Entity.OrderType = value;
                    RaisePropertyChanged(() => OrderType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity != null ? Entity.ProjectId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="CreateRequisitionRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // The accounting company, account and department ids are set independently; no
                // setter here checks one against another.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.DepartmentId"/>
        /// </summary>
        public string DepartmentId
        {
            get { return Entity != null ? Entity.DepartmentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentId, value))
                {
                    Entity.DepartmentId = value;
                    RaisePropertyChanged(() => DepartmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.OrderName"/>
        /// </summary>
        public string OrderName
        {
            get { return Entity != null ? Entity.OrderName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderName, value))
                {
                    Entity.OrderName = value;
                    RaisePropertyChanged(() => OrderName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.OrderNotes"/>
        /// </summary>
        public string OrderNotes
        {
            get { return Entity != null ? Entity.OrderNotes : default(string); }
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
        /// <see cref="CreateRequisitionRequest.OrderPriority"/>
        /// </summary>
        public PurchaseOrderPriority OrderPriority
        {
            get { return Entity != null ? Entity.OrderPriority : default(PurchaseOrderPriority); }
            set
            {
                // As with OrderType, choosing the current priority again neither notifies nor
                // marks dirty.
                if (Entity != null && !Equals(Entity.OrderPriority, value))
                {
                    Entity.OrderPriority = value;
                    RaisePropertyChanged(() => OrderPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.ExpectedDeliveryDate"/>
        /// </summary>
        public DateTime ExpectedDeliveryDate
        {
            // default(DateTime) is DateTime.MinValue, so a view bound with no entity shows that
            // value, not a blank.
            get { return Entity != null ? Entity.ExpectedDeliveryDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind is
                // treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.ExpectedDeliveryDate, value))
                {
                    Entity.ExpectedDeliveryDate = value;
                    RaisePropertyChanged(() => ExpectedDeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity != null ? Entity.SparePartTypeId : default(string); }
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
        /// <see cref="CreateRequisitionRequest.PatIdPriorityReason"/>
        /// </summary>
        public string PatIdPriorityReason
        {
            get { return Entity != null ? Entity.PatIdPriorityReason : default(string); }
            set
            {
                // PatIdPriorityReason, PriorityJustification and OrderPriority are set
                // independently; changing one does not clear or update the others.
                if (Entity != null && !Equals(Entity.PatIdPriorityReason, value))
                {
                    Entity.PatIdPriorityReason = value;
                    RaisePropertyChanged(() => PatIdPriorityReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.PriorityJustification"/>
        /// </summary>
        public string PriorityJustification
        {
            get { return Entity != null ? Entity.PriorityJustification : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PriorityJustification, value))
                {
                    Entity.PriorityJustification = value;
                    RaisePropertyChanged(() => PriorityJustification);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for PortName; it is not mirrored on the entity.
        /// </summary>
        private string _portName;
        /// <summary>
        /// The name of the expected port.
        /// </summary>
        public string PortName
        {
            get { return _portName; }
            // Nothing here ties PortName to ExpectedPortId, so the two drift apart unless the
            // caller sets both. Set handles the notification, and no AddConditionalIsDirty call is
            // made.
            set { Set(() => PortName, ref _portName, value); }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.CatalogId"/>
        /// </summary>
        public string CatalogId
        {
            get { return Entity != null ? Entity.CatalogId : default(string); }
            set
            {
                // CatalogId and CatalogueSource are written separately, and nothing here keeps
                // them consistent with each other.
                if (Entity != null && !Equals(Entity.CatalogId, value))
                {
                    Entity.CatalogId = value;
                    RaisePropertyChanged(() => CatalogId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.CatalogueSource"/>
        /// </summary>
        public string CatalogueSource
        {
            get { return Entity != null ? Entity.CatalogueSource : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueSource, value))
                {
                    Entity.CatalogueSource = value;
                    RaisePropertyChanged(() => CatalogueSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.CertificateRequired"/>
        /// </summary>
        public bool? CertificateRequired
        {
            get { return Entity != null ? Entity.CertificateRequired : default(bool?); }
            set
            {
                // Null, true and false are three distinct values here. For example, Equals(null,
                // false) is false, so going from unset to false counts as a change and marks
                // dirty.
                if (Entity != null && !Equals(Entity.CertificateRequired, value))
                {
                    Entity.CertificateRequired = value;
                    RaisePropertyChanged(() => CertificateRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateRequisitionRequest.ApplicableForDryDock"/>
        /// </summary>
        public bool? IsApplicableForDryDock
        {
            // The view-model name differs from the entity member ApplicableForDryDock. The
            // notification carries IsApplicableForDryDock, the name views bind to.
            get { return Entity != null ? Entity.ApplicableForDryDock : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.ApplicableForDryDock, value))
                {
                    Entity.ApplicableForDryDock = value;
                    RaisePropertyChanged(() => IsApplicableForDryDock);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

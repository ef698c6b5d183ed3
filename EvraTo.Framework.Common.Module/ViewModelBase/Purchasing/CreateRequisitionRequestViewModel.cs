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

        public CreateRequisitionRequestViewModel(CreateRequisitionRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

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
                if (Entity != null && !Equals(Entity.Auxiliaries, value))
                {
                    Entity.Auxiliaries = value;
                    RaisePropertyChanged(() => Auxiliaries);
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
            get { return Entity != null ? Entity.OrderType : default(PurchaseOrderType); }
            set
            {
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
        #endregion
    }
}

/*
 * Wraps an EntityOrderLineDetail so views can bind to it and edit it. Each property reads through
 * to the wrapped entity, and on a real change it writes back, raises a change notice and calls
 * AddConditionalIsDirty. The full constructor stores the equipment view model and builds an
 * account lookup whose selection callback writes the chosen AccountId into AccId. That lookup's
 * filter is set to the chart first and is then passed, with the order type, to
 * SharedFunctions.SetChartDetailAccountLookupFilter. Only after that, if the line already has an
 * account, is a selected item built from the entity's own account id and description.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order line detail, as its views show and edit it.
    /// </summary>
    public class EntityOrderLineDetailViewModel : BaseEntityWrapper<EntityOrderLineDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps no entity. The property getters and setters below all guard against a null Entity,
        /// so they return defaults and ignore writes.
        /// </summary>
        public EntityOrderLineDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity. It passes false as the third base argument, whereas the
        /// equipment view model's new-record constructor passes true.
        /// </summary>
        public EntityOrderLineDetailViewModel(EntityOrderLineDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A line of an order's line list: its equipment, and an account lookup on the order's
        /// chart, narrowed by the order type, showing the line's account.
        /// </summary>
        public EntityOrderLineDetailViewModel(EntityOrderLineDetail entity, INavigationContext navigationContext, EntityOrderLineEquipmentDetailViewModel equipmentDetail, bool isStartMarkingDirty, string chhId, string accountingCompanyId, string orderTypeId = null)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // This is stored separately from the entity's EquipmentDetail. Later changes to either
            // one are not copied to the other.
            EquipmentDetailViewModel = equipmentDetail;
            // The callback writes the chosen item's AccountId into AccId, or null when the
            // selection is cleared. Because it goes through the AccId setter, the line is marked
            // dirty only when the id actually changes.
            AccountLookupControl = new ChartDetailAccountLookupControlViewModel(navigationContext, x => AccId = x?.AccountId)
            {
                Filter = new ChartAccountDetailRequest() { ChartHeaderId = chhId, FetchOnlyActiveAccounts = true }
            };
            // Runs after the chart filter is assigned, so this call gets the lookup with the
            // active-accounts chart filter already in place.
            Model.SharedFunctions.SetChartDetailAccountLookupFilter(orderTypeId, AccountLookupControl);
            // AccId reads from the entity, so a missing entity or a line without an account leaves
            // the lookup with nothing selected.
            if (AccId != null)
            {
                // The selected item is built locally from the stored id and the entity's
                // AccDescription rather than fetched. If setting SelectedItem runs the callback,
                // it writes back the same id, which the AccId setter ignores as no change.
                AccountLookupControl.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse() { AccountId = AccId, ChartHeaderId = chhId, ChartDescription = entity?.AccDescription }, navigationContext);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderLineDetail.PartName"/>
        /// </summary>
        public string PartName
        {
            // Returns null when no entity is wrapped.
            get { return Entity?.PartName; }
            set
            {
                // The Equals check means assigning the current value raises no notice and leaves
                // dirty state alone. A write with no entity is dropped silently. Every
                // entity-backed setter in this class follows this pattern.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    // The notice is raised before AddConditionalIsDirty, so bindings see the new
                    // value first.
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderLineDetail.MakerRefNumber"/>
        /// </summary>
        public string MakerRefNumber
        {
            get { return Entity?.MakerRefNumber; }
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
        /// <see cref="EntityOrderLineDetail.DrawingPosition"/>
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
        /// <see cref="EntityOrderLineDetail.MunId"/>
        /// </summary>
        public string MunId
        {
            get { return Entity?.MunId; }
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

        /// <summary>
        /// <see cref="EntityOrderLineDetail.RemainingOnBoard"/>
        /// </summary>
        public int RemainingOnBoard
        {
            // Returns 0 when no entity is wrapped, which cannot be told apart from a stored 0.
            get { return Entity != null ? Entity.RemainingOnBoard : default(int); }
            set
            {
                // Both ints are boxed for Equals, so equal numbers compare as unchanged.
                if (Entity != null && !Equals(Entity.RemainingOnBoard, value))
                {
                    Entity.RemainingOnBoard = value;
                    RaisePropertyChanged(() => RemainingOnBoard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderLineDetail.EolId"/>
        /// </summary>
        public string EolId
        {
            get { return Entity != null ? Entity.EolId : default(string); }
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
        /// <see cref="EntityOrderLineDetail.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity != null ? Entity.AccId : default(string); }
            set
            {
                // Also reached from the account lookup's callback, so picking an account marks the
                // line dirty in the same way as typing.
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderLineDetail.AuxiliaryDetail"/>
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail
        {
            get { return Entity != null ? Entity.AuxiliaryDetail : default(AuxiliaryDetail); }
            set
            {
                // Equals uses whatever equality AuxiliaryDetail defines. Unless that type
                // overrides it, a different instance with the same values counts as a change and
                // marks the line dirty.
                if (Entity != null && !Equals(Entity.AuxiliaryDetail, value))
                {
                    Entity.AuxiliaryDetail = value;
                    RaisePropertyChanged(() => AuxiliaryDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderLineDetail.EnquiredQuantity"/>
        /// </summary>
        public Nullable<int> EnquiredQuantity
        {
            // Returns null both when no entity is wrapped and when the quantity is unset.
            get { return Entity != null ? Entity.EnquiredQuantity : default(Nullable<int>); }
            set
            {
                if (Entity != null && !Equals(Entity.EnquiredQuantity, value))
                {
                    Entity.EnquiredQuantity = value;
                    RaisePropertyChanged(() => EnquiredQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderLineDetail.EpiId"/>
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
        /// <see cref="EntityOrderLineDetail.EquipmentDetail"/>
        /// </summary>
        public EntityOrderLineEquipmentDetail EquipmentDetail
        {
            get { return Entity != null ? Entity.EquipmentDetail : default(EntityOrderLineEquipmentDetail); }
            set
            {
                // Replacing the entity's equipment object does not update
                // EquipmentDetailViewModel. Equality follows EntityOrderLineEquipmentDetail's
                // Equals.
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
        /// Holds a view model only, with no backing entity field. Assigning it raises a notice when
        /// the value differs but never marks the line dirty.
        /// </summary>
        private EntityOrderLineEquipmentDetailViewModel _equipmentDetailViewModel;

        public EntityOrderLineEquipmentDetailViewModel EquipmentDetailViewModel
        {
            get { return _equipmentDetailViewModel; }
            set { Set(() => EquipmentDetailViewModel, ref _equipmentDetailViewModel, value); }
        }

        private ChartDetailAccountLookupControlViewModel _accountLookupControl;

        /// <summary>
        /// Replacing the lookup after construction skips the chart and order-type filtering and the
        /// AccId callback that the full constructor sets up.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AccountLookupControl
        {
            get { return _accountLookupControl; }
            set { Set(() => AccountLookupControl, ref _accountLookupControl, value); }
        }

        /// <summary>
        /// The quantity requested for the line; <see cref="EntityOrderLineDetail.ReqestedQuantity"/>.
        /// </summary>
        public int? REQ
        {
            // Backed by the entity's ReqestedQuantity, spelled as it stands. Returns null when no
            // entity is wrapped.
            get { return Entity?.ReqestedQuantity; }
            set
            {
                if (Entity != null && !Equals(Entity.ReqestedQuantity, value))
                {
                    Entity.ReqestedQuantity = value;
                    RaisePropertyChanged(() => REQ);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Gives the line the order header's auxiliary details.
        /// </summary>
        public void SetAuxiliaryDetailsFromHeader(AuxiliaryDetail auxiliaryDetail)
        {
            // Goes through the AuxiliaryDetail setter, so the line is marked dirty only when the
            // details differ, and nothing happens without an entity.
            AuxiliaryDetail = auxiliaryDetail;
        }
    }
}

/*
 * Wraps a BuyerVessel entity for binding. Each property reads the wrapped entity and, on a real
 * change, writes it back, raises a property notification, then calls AddConditionalIsDirty. With
 * no entity set, getters return null or false and setters drop the value without notifying. The
 * owning screen can hook RaiseCustomCommandChanges to hear of each dirty-state change, after the
 * base class has handled it.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A buyer vessel, as its views show and edit it.
    /// </summary>
    public class BuyerVesselViewModel : BaseEntityWrapper<BuyerVessel>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing vessel. The third base argument is fixed at false; dirty marking and
        /// delete confirmation default to on.
        /// </summary>
        public BuyerVesselViewModel(BuyerVessel entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity to the base class. While Entity is null, the properties read as null or
        /// false and ignore writes.
        /// </summary>
        public BuyerVesselViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BuyerVessel.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // The static Equals compares strings by value, so writing an identical string
                // neither notifies nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BuyerVessel.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BuyerVessel.VesselResponsibilityId"/>
        /// </summary>
        public string VesselResponsibilityId
        {
            get { return Entity != null ? Entity.VesselResponsibilityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselResponsibilityId, value))
                {
                    Entity.VesselResponsibilityId = value;
                    RaisePropertyChanged(() => VesselResponsibilityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BuyerVessel.CanChangeBuyer"/>
        /// </summary>
        public bool CanChangeBuyer
        {
            // A missing entity reads as false, so from this property it looks the same as a stored
            // false.
            get { return Entity != null ? Entity.CanChangeBuyer : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CanChangeBuyer, value))
                {
                    Entity.CanChangeBuyer = value;
                    RaisePropertyChanged(() => CanChangeBuyer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action RaiseCustomCommandChanges { get; set; }

        protected override void OnIsDirtyChanged()
        {
            // The base handler runs first, so the owner's refresh sees whatever the base has
            // already updated; a null callback is skipped.
            base.OnIsDirtyChanged();
            RaiseCustomCommandChanges?.Invoke();
        }
        #endregion
    }
}

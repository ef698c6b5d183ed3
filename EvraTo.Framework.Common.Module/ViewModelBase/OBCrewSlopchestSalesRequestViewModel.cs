/*
 * Wraps an OBCrewSlopchestSalesRequest so views can edit its account type, transaction type,
 * vessel id and list of sale lines. Each property passes through to the entity behind a null guard
 * and a change check, and it notifies and calls AddConditionalIsDirty only on a real change. The
 * view model can wrap a request the caller already has, or start from a new empty one.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew slopchest sales request, as its views show and edit it.
    /// </summary>
    public class OBCrewSlopchestSalesRequestViewModel : BaseEntityWrapper<OBCrewSlopchestSalesRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps a request the caller already has, passing false as the third base argument where
        /// the empty-request constructor passes true.
        /// </summary>
        public OBCrewSlopchestSalesRequestViewModel(OBCrewSlopchestSalesRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty ob crew slopchest sales request; the caller fills it in.
        /// </summary>
        public OBCrewSlopchestSalesRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewSlopchestSalesRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity itself; if the base leaves Entity null, the properties read as defaults
        /// and ignore writes.
        /// </summary>
        public OBCrewSlopchestSalesRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewSlopchestSalesRequest.AccountType"/>
        /// </summary>
        public OBAccountType AccountType
        {
            // With no entity this reads the zero value of the enum, whichever member that is.
            get { return Entity != null ? Entity.AccountType : default(OBAccountType); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountType, value))
                {
                    Entity.AccountType = value;
                    RaisePropertyChanged(() => AccountType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewSlopchestSalesRequest.SlopchestSales"/>
        /// </summary>
        public List<SlopchestSaleDetail> SlopchestSales
        {
            // The getter returns the entity's own list, so items added to it or removed from it
            // change the entity without any notification or AddConditionalIsDirty call from this
            // view model.
            get { return Entity != null ? Entity.SlopchestSales : default(List<SlopchestSaleDetail>); }
            set
            {
                // List<T> does not override Equals, so this compares references. Setting the same
                // list again after editing it in place counts as no change, while a new list with
                // identical items counts as one.
                if (Entity != null && !Equals(Entity.SlopchestSales, value))
                {
                    Entity.SlopchestSales = value;
                    RaisePropertyChanged(() => SlopchestSales);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewSlopchestSalesRequest.TransactionType"/>
        /// </summary>
        public OBTransactionType TransactionType
        {
            get { return Entity != null ? Entity.TransactionType : default(OBTransactionType); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionType, value))
                {
                    Entity.TransactionType = value;
                    RaisePropertyChanged(() => TransactionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewSlopchestSalesRequest.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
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

        #endregion
    }
}

/*
 * Wraps one SummaryPurchaseOrderFreightCargo so views can bind its order number, company id and
 * totals. Each entity-backed setter writes only on a real change, then raises a notice and calls
 * AddConditionalIsDirty. TotalBaseAmount alone is held on the view model rather than the entity,
 * so it is set from outside and never written to the entity. With no entity, the getters return
 * null through their null-conditional reads.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A summary purchase order freight cargo, as its views show and edit it.
    /// </summary>
    public class SummaryPurchaseOrderFreightCargoViewModel : BaseEntityWrapper<SummaryPurchaseOrderFreightCargo>
    {
        #region Constructors

        public SummaryPurchaseOrderFreightCargoViewModel(SummaryPurchaseOrderFreightCargo entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base; while Entity is null, every entity-backed getter returns
        /// null and every setter is ignored.
        /// </summary>
        public SummaryPurchaseOrderFreightCargoViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SummaryPurchaseOrderFreightCargo.FreightOrderNumber"/>
        /// </summary>
        public string FreightOrderNumber
        {
            // Entity?. gives null when no entity is held, and the string and nullable return types
            // can carry that null.
            get { return Entity?.FreightOrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.FreightOrderNumber, value))
                {
                    Entity.FreightOrderNumber = value;
                    RaisePropertyChanged(() => FreightOrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderFreightCargo.FreightCoyId"/>
        /// </summary>
        public string FreightCoyId
        {
            get { return Entity?.FreightCoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.FreightCoyId, value))
                {
                    Entity.FreightCoyId = value;
                    RaisePropertyChanged(() => FreightCoyId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept here rather than on the entity, so the entity never carries this amount and
        /// changing it skips AddConditionalIsDirty.
        /// </summary>
        private decimal? _totalBaseAmount;
        /// <summary>
        /// The freight cargo's total in base currency.
        /// </summary>
        public decimal? TotalBaseAmount
        {
            get { return _totalBaseAmount; }
            // Set stores the amount and raises the notice for TotalBaseAmount without touching the
            // entity.
            set { Set(() => TotalBaseAmount, ref _totalBaseAmount, value); }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderFreightCargo.TotalCBM"/>
        /// </summary>
        public decimal? TotalCBM
        {
            get { return Entity?.TotalCBM; }
            set
            {
                // decimal? comparison is by value: 2.5 to 2.50 is no change, while null to 0 is a
                // change.
                if (Entity != null && !Equals(Entity.TotalCBM, value))
                {
                    Entity.TotalCBM = value;
                    RaisePropertyChanged(() => TotalCBM);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderFreightCargo.TotalPieces"/>
        /// </summary>
        public int? TotalPieces
        {
            get { return Entity?.TotalPieces; }
            set
            {
                // Equals on int? treats null and 0 as different, so going from 0 to null counts as
                // an edit.
                if (Entity != null && !Equals(Entity.TotalPieces, value))
                {
                    Entity.TotalPieces = value;
                    RaisePropertyChanged(() => TotalPieces);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderFreightCargo.TotalWeight"/>
        /// </summary>
        public decimal? TotalWeight
        {
            get { return Entity?.TotalWeight; }
            set
            {
                // Same rule as TotalCBM: a weight of 100 reset to 100.0 raises nothing.
                if (Entity != null && !Equals(Entity.TotalWeight, value))
                {
                    Entity.TotalWeight = value;
                    RaisePropertyChanged(() => TotalWeight);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

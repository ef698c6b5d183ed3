/*
 * Adds display values to the common invoice comparator row view model for one
 * InvoiceComparatorDetail. The constructor computes the goods, delivery and packaging differences
 * between order and invoice once, as absolute values. It also wraps each incoming warning in a
 * ComparatorWarningDetailsWithKPI and flags whether the row is allocated to the given user. The
 * KPI colour properties are derived from those stored differences and from inherited fields such
 * as ComparatorWarningType, InvoiceTaxAmount, FreightLimit and StatusInComparator. Cleanup empties
 * and drops the warning list before base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Analysis;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class InvoiceComparatorDetailViewModel : EvraTo.Framework.Common.Module.ViewModelBase.InvoiceComparatorDetailViewModel
    {
		private bool _isCurrentUser;

        public bool IsCurrentUser
        {
            get { return _isCurrentUser; }
            set { Set(() => IsCurrentUser, ref _isCurrentUser, value); }
        }
        
        public string AllocatedUserWithRole
        {
            get
            {
				// Gives "Name (Role description)" when a user name is present and just the role
				// description when only that is non-blank. It gives null otherwise, or when there
				// is no entity.
				if (Entity != null && !string.IsNullOrWhiteSpace(Entity.AllocatedUserName))
				{
					return Entity.AllocatedUserName + " " + "(" + EnumsHelper.GetDescription(Entity.AllocatedUserRole) + ")";
				}
				else if (Entity != null && !string.IsNullOrWhiteSpace(EnumsHelper.GetDescription(Entity.AllocatedUserRole)))
				{
                    return EnumsHelper.GetDescription(Entity.AllocatedUserRole);
                }
                return null;
            }
        }

        public string AccountingCompanyIdOrderNumber
        {
            // For example, company "A1" and order "PO5" give "A1 - PO5"; with no entity the result
            // is null.
            get { return Entity != null ? Entity.AccountingCompanyId + " - " + Entity.OrderNumber : null; }
        }

        public decimal GoodServiceDeliveryAmount
        {
            // Null amounts count as zero, so goods of 100 with no delivery amount gives 100; with
            // no entity the result is 0.
            get { return Entity != null ? ((Entity.OrderGoodsServiceAmount.GetValueOrDefault()) + (Entity.OrderDeliveryAmount.GetValueOrDefault())) : 0; }
        }

		private decimal _goodsServiceAmountDifference;

		public decimal GoodsServiceAmountDifference
        {
            get { return _goodsServiceAmountDifference; }
            set { Set(() => GoodsServiceAmountDifference, ref _goodsServiceAmountDifference, value); }
        }

		private decimal _deliveryAmountDifference;

		public decimal DeliveryAmountDifference
        {
            get { return _deliveryAmountDifference; }
            set { Set(() => DeliveryAmountDifference, ref _deliveryAmountDifference, value); }
        }

        public KPI ComparatorWarningTypeColor
        {
            get
            {
                // High maps to Red, Medium to Amber, and every other priority to Green.
                if (ComparatorWarningType == WarningPriority.High)
                {
                    return KPI.Red;
                }
                else if (ComparatorWarningType == WarningPriority.Medium)
                {
                    return KPI.Amber;
                }
                else
                {
                    return KPI.Green;
                }
            }
        }

        public KPI GoodsServiceAmountDifferenceColor
        {
            get
            {
				// The difference is stored as an absolute value, so a mismatch in either direction
				// shows Red.
				return GoodsServiceAmountDifference != 0 ? KPI.Red : KPI.Black;
            }
        }

        public KPI InvoiceTaxAmountColor
        {
            get
			{
                // Any non-zero tax amount, positive or negative, shows Red.
                return InvoiceTaxAmount != 0 ? KPI.Red : KPI.Black;
			}
        }

        public KPI DeliveryAmountDifferenceColor
        {
            get
            {
                // The test is strictly greater: with a limit of 10, a difference of 10 stays Black
                // and 10.01 turns Red.
                return DeliveryAmountDifference >  FreightLimit ? KPI.Red : KPI.Black;
            }
        }

        public KPI ComparatorStatusColor
        {
            get
            {
                // Exported, Posted and Reconciled rows show Amber, and every other status shows
                // Black.
                return StatusInComparator != InvoiceComparatorStatus.Exported && StatusInComparator != InvoiceComparatorStatus.Posted && StatusInComparator != InvoiceComparatorStatus.Reconciled ? KPI.Black : KPI.Amber;
            }
        }

        public int ComparatorWarningCount
        {
            get
            {
                // Counts the wrapped warnings; the constructor leaves an empty list when the
                // entity has none, so the count is then 0.
                return WarningList.Count;
            }
        }

        private bool _selected;

        public bool Selected
        {
            get { return _selected; }
            set { Set(() => Selected, ref _selected, value); }
        }

        public List<ComparatorWarningDetailsWithKPI> WarningList { get; set; }

        private decimal _packagingAmountDifference;
        public decimal PackagingAmountDifference
        {
            get { return _packagingAmountDifference; }
            set { Set(() => PackagingAmountDifference, ref _packagingAmountDifference, value); }
        }

        public InvoiceComparatorDetailViewModel(InvoiceComparatorDetail entity, INavigationContext context, string currentUserId) : base(entity, context)
        {
            Entity = entity;

            // Starts empty so that WarningList is non-null even with a null entity or null
            // warnings.
            WarningList = new List<ComparatorWarningDetailsWithKPI>();
            if (Entity != null)
            {
                if (Entity.WarningList != null && Entity.WarningList.Any())
                {
                    WarningList = new List<ComparatorWarningDetailsWithKPI>(Entity.WarningList.Select(warning => new ComparatorWarningDetailsWithKPI(warning)));
                }
                // Order 120 against invoice 150 gives 30, the same as 150 against 120; missing
                // amounts count as zero.
                GoodsServiceAmountDifference = Math.Abs(entity.OrderGoodsServiceAmount.GetValueOrDefault() - entity.InvoiceGoodsServiceAmount.GetValueOrDefault());
                DeliveryAmountDifference = Math.Abs(entity.OrderDeliveryAmount.GetValueOrDefault() - entity.InvoiceDeliveryAmount.GetValueOrDefault());
                PackagingAmountDifference = Math.Abs(entity.OrderPackagingAmount.GetValueOrDefault() - entity.InvoicePackagingAmount.GetValueOrDefault());

                // Plain equality with the id passed in, evaluated once at construction.
                IsCurrentUser = Entity.AllocatedUserId == currentUserId;
            }
        }

        public override void Cleanup()
        {
            if (WarningList != null)
            {
                WarningList.Clear();
                WarningList = null;
            }
            base.Cleanup();
        }
    }
}

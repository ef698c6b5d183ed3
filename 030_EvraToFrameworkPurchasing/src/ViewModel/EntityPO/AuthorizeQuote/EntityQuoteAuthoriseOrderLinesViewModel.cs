/*
 * A wizard step in quote authorisation that shows one order's lines and two projected accrual
 * totals taken from the shared supplier details. The constructor builds the order-line collection
 * for the given company and order number and computes both totals. When the user moves forward or
 * back and both this step and the shared data validate, only the edited lines are copied into the
 * shared request entity as line-detail records. Cleanup releases the child view models.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.AuthorizeQuote
{
    using System;
    using System.Linq;

    using GalaSoft.MvvmLight.Command;

    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.OrderLines;

    public class EntityQuoteAuthoriseOrderLinesViewModel
        : WizardStepViewModel<AuthoriseEntityQuoteRequestViewModel>
    {
        private EntSupDetailsForQuoteAuthorizationViewModel _supplierDetails;
        private EntityOrderLinesScrollCollectionViewModel _orderLineCollection;
        private decimal _projectedAccrual;
        private decimal _projectedSupplierAccrual;

        public EntSupDetailsForQuoteAuthorizationViewModel SupplierDetails
        {
            get { return this._supplierDetails; }
            set { this.Set(() => SupplierDetails, ref this._supplierDetails, value); }
        }

        public EntityOrderLinesScrollCollectionViewModel OrderLineCollection
        {
            get { return this._orderLineCollection; }
            set { this.Set(() => OrderLineCollection, ref this._orderLineCollection, value); }
        }

        public decimal ProjectedAccrual
        {
            get { return this._projectedAccrual; }
            set { this.Set(() => ProjectedAccrual, ref this._projectedAccrual, value); }
        }

        public decimal ProjectedSupplierAccrual
        {
            get { return this._projectedSupplierAccrual; }
            set { this.Set(() => ProjectedSupplierAccrual, ref this._projectedSupplierAccrual, value); }
        }

        public EntityQuoteAuthoriseOrderLinesViewModel(INavigationContext navigationContext,
            Action raiseCommandChanges,
            AuthoriseEntityQuoteRequestViewModel sharedData, string coyId, string orderNumber)
            : base(navigationContext, "Order Lines", raiseCommandChanges, sharedData, 3)
        {
            // Runs after the base constructor, so SharedData is already available for the order
            // type and accrual figures.
            this.InitialiseDetails(coyId, orderNumber);
        }

        public override bool CanGoNext()
        {
            // Only the busy state gates Next; validation is left to GoNext.
            return !this.IsBusy;
        }

        public override void GoNext()
        {
            // If validation fails, the shared entity keeps whatever order lines it held before.
            if (this.OrderLineCollection != null
                && this.Validate() && this.SharedData.Validate())
            {
                // Only dirty lines are sent: with three lines loaded and one edited, OrderLines
                // gets one record holding that line's EolId, AccId and AuxiliaryDetail.
                this.SharedData.Entity.OrderLines = this.OrderLineCollection.Where(y => y.IsDirty).Select(x =>
                new AddEntityOrderLineDetail()
                {
                    EolId = x.EolId,
                    AccId = x.AccId,
                    AuxiliaryDetail = x.AuxiliaryDetail,
                }).ToList();
            }
        }

        public override void GoBack()
        {
            if (this.OrderLineCollection != null
                && this.Validate() && this.SharedData.Validate())
            {
                this.SharedData.Entity.OrderLines = this.OrderLineCollection.Where(y => y.IsDirty).Select(x =>
                new AddEntityOrderLineDetail()
                {
                    EolId = x.EolId,
                    AccId = x.AccId,
                    AuxiliaryDetail = x.AuxiliaryDetail,
                }).ToList();
            }
            // Navigation back happens even when validation fails and nothing is saved.
            base.GoBack();
        }

        public override bool Validate()
        {
            var valid = true;
            foreach (var item in this.OrderLineCollection)
            {
                // The && short-circuits, so once one line fails the later lines are not validated.
                valid = valid && item.Validate();
            }
            // The single & means base.Validate still runs when a line has already failed.
            return valid & base.Validate();
        }

        public override void ClearStepIsDirty()
        {
            if(this.OrderLineCollection != null)
            {
                foreach (var item in this.OrderLineCollection)
                {
                    // Each line's flag is cleared before the collection's own flag.
                    item.ClearIsDirty();
                }
                this.OrderLineCollection.ClearIsDirty();
            }

            if(this.SharedData != null)
            {
                this.SharedData.ClearIsDirty();
            }

            base.ClearStepIsDirty();
        }

        private void InitialiseDetails(string coyId, string orderNumber)
        {
            // The collection is created only once, so repeat calls keep the loaded lines.
            if(this.OrderLineCollection == null)
            {
                this.OrderLineCollection = new EntityOrderLinesScrollCollectionViewModel(
                    this.NavigationContext, coyId, orderNumber, this.SharedData?.OrderType);
            }

            // Without supplier details both projections stay at zero.
            if(this.SharedData.EntSupDetails != null)
            {
                // For example, a freight accrual of 50 and a quote amount of 1000 give 1050.
                this.ProjectedAccrual = this.SharedData.EntSupDetails.FreightAccrualInPoCompanyCurrency
                    + this.SharedData.EntSupDetails.QuoteAmountInPoCompanyCurrency;
                // A missing freight cost counts as zero, so a quote of 800 with no freight gives
                // 800.
                this.ProjectedSupplierAccrual = this.SharedData.EntSupDetails.QuoteAmount
                    + (this.SharedData.EntSupDetails.FreightCost.HasValue ? this.SharedData.EntSupDetails.FreightCost.Value : decimal.Zero);
            }
        }

        public override void Cleanup()
        {
            if (this._supplierDetails != null)
            {
                this._supplierDetails.Cleanup();
                // The fields are written directly rather than through the properties, so no change
                // notification is raised, and nulling them stops a second Cleanup call from
                // cleaning the same objects again.
                this._supplierDetails = null;
            }

            if (this._orderLineCollection != null)
            {
                this._orderLineCollection.Cleanup();
                this._orderLineCollection = null;
            }

            base.Cleanup();
        }
    }
}

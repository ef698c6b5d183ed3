/*
 * Wraps an InvoiceComparatorEntity for editing. The constructor copies the entity's values into
 * local fields, and each setter that changes a value writes it straight back to the wrapped
 * entity, then calls UpdateAllCommandChanges if a handler is assigned. Changes to GoodsValue,
 * Freight, Vat, Tax1, Tax2 or Tax3 also recompute TotalAmount through its own setter, so the new
 * total reaches both the entity and the delegate. Cleanup clears the delegate before the base
 * cleanup runs.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class InvoiceComparatorViewModel : BaseWrapper<InvoiceComparatorEntity>
    {
        /// <summary>
        /// Parameterless notification; a handler reads whatever it needs from the view model
        /// itself.
        /// </summary>
        public delegate void UpdateCommandChanges();

        private string _vesselName;
        private string _supplierName;
        private string _currency;
        private decimal? _goodsValue;
        private decimal? _freight;
        private decimal? _vat;
        private decimal? _tax1;
        private decimal? _tax2;
        private decimal? _tax3;
        private decimal? _totalAmount;
        private DateTime? _invoiceDate;
        /// <summary>
        /// A single public delegate field, called after any property's value changes and cleared in
        /// Cleanup.
        /// </summary>
        public UpdateCommandChanges UpdateAllCommandChanges;

        /// <summary>
        /// Fills the backing fields directly instead of going through the properties. As a result,
        /// construction raises no change notifications, never calls the delegate, and keeps the
        /// entity's TotalAmount as loaded even if it differs from the sum of its parts.
        /// Recalculation starts only with the first edit of an amount. The entity is dereferenced
        /// here, so it must not be null.
        /// </summary>
        public InvoiceComparatorViewModel(InvoiceComparatorEntity entity, INavigationContext navigationContext) : base(entity, navigationContext)
        {
            _vesselName = entity.VesselName;
            _supplierName = entity.SupplierName;
            _currency = entity.Currency;
            _goodsValue = entity.GoodsValue;
            _freight = entity.Freight;
            _vat = entity.Vat;   
            _tax1 = entity.Tax1;
            _tax2 = entity.Tax2;
            _tax3 = entity.Tax3;
            _totalAmount = entity.TotalAmount;
            _invoiceDate = entity.InvoiceDate;
        }


        public string VesselName
        {
            get 
            { 
                return _vesselName; 
            }
            set 
            {
                if (Set(() => VesselName, ref _vesselName, value))
                {
                    base.Entity.VesselName = value;
                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public string SupplierName
        {
            get 
            {
                return _supplierName; 
            }
            set 
            {
                if (Set(() => SupplierName, ref _supplierName, value))
                {
                    base.Entity.SupplierName = value;
                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public string Currency
        {
            get 
            {
                return _currency; 
            }
            set 
            {
                if (Set(() => Currency, ref _currency, value))
                {
                    base.Entity.Currency = value;
                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public decimal? GoodsValue
        {
            get 
            {
                return _goodsValue; 
            }
            // The entity is updated before TotalAmount is recomputed. That recomputation calls
            // UpdateAllCommandChanges itself whenever the total changes, so one edit here can
            // invoke the delegate twice; the other five amount setters behave the same way.
            set 
            {
                if (Set(() => GoodsValue, ref _goodsValue, value))
                {
                    base.Entity.GoodsValue = value;

                    this.OnTaxGoodsFreightChange();

                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public decimal? Freight
        {
            get 
            {
                return _freight; 
            }
            set 
            {
                if (Set(() => Freight, ref _freight, value))
                {
                    base.Entity.Freight = value;

                    this.OnTaxGoodsFreightChange();

                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public decimal? Vat
        {
            get 
            { 
                return _vat; 
            }
            set 
            {
                if(Set(() => Vat, ref _vat, value))
                {
                    base.Entity.Vat = value;

                    this.OnTaxGoodsFreightChange();

                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public decimal? Tax1
        {
            get 
            { 
                return _tax1; 
            }
            set 
            {
                if (Set(() => Tax1, ref _tax1, value))
                {
                    base.Entity.Tax1 = value;

                    this.OnTaxGoodsFreightChange();

                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public decimal? Tax2
        {
            get 
            {
                return _tax2; 
            }
            set 
            {
                if (Set(() => Tax2, ref _tax2, value))
                {
                    base.Entity.Tax2 = value;

                    this.OnTaxGoodsFreightChange();

                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public decimal? Tax3
        {
            get 
            {
                return _tax3; 
            }
            set 
            {
                if (Set(() => Tax3, ref _tax3, value))
                {
                    base.Entity.Tax3 = value;

                    this.OnTaxGoodsFreightChange();

                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Derived by OnTaxGoodsFreightChange but also writable. A value set here is kept, and
        /// pushed to the entity, until the next change to one of the six amounts.
        /// </summary>
        public decimal? TotalAmount
        {
            get 
            {
                return _totalAmount; 
            }
            set 
            {
                if (Set(() => TotalAmount, ref _totalAmount, value))
                {
                    base.Entity.TotalAmount = value;
                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public DateTime? InvoiceDate
        {
            get 
            { 
                return _invoiceDate; 
            }
            set 
            {
                if(Set(() => InvoiceDate, ref _invoiceDate, value))
                {
                    base.Entity.InvoiceDate = value;
                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Treats each null part as 0 without writing that 0 back, rounds every part to two
        /// decimals, sums them and rounds again, so the result is never null. Math.Round on decimal
        /// rounds halves to the even digit by default, so the total can differ from rounding the
        /// raw sum. For example, goods of 100.005 become 100.00 and freight of 5.125 becomes 5.12,
        /// giving 105.12, whereas the raw sum 105.130 would round to 105.13.
        /// </summary>
        private void OnTaxGoodsFreightChange()
        {
            this.TotalAmount = Math.Round(Math.Round(GoodsValue ?? 0, 2) + Math.Round(Freight ?? 0, 2) + Math.Round(Vat ?? 0, 2) +
                                      Math.Round(Tax1 ?? 0, 2) + Math.Round(Tax2 ?? 0, 2) + Math.Round(Tax3 ?? 0, 2), 2);
        }

        /// <summary>
        /// Detaches the owner's handler so later property changes no longer call back into it, then
        /// runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (UpdateAllCommandChanges != null)
            {
                UpdateAllCommandChanges = null;
            }

            base.Cleanup();
        }
    }
}

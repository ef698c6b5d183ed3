/*
 * Wraps an entity sales invoice request so views can bind to and edit its header fields. Every
 * setter follows one pattern. With a non-null entity and a value that differs by Equals, it writes
 * the entity, raises the property change and then calls AddConditionalIsDirty; otherwise it does
 * nothing. Some setters also call virtual hooks. Before hooks run first and may rewrite the
 * incoming value by ref, and After hooks run only once a change has been written. The hooks are
 * empty here, so any currency, total, date or order-number logic comes from derived view models.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity sales invoice header being entered, as its views show and edit it.
    /// </summary>
    public class EntitySalesInvoiceRequestViewModel : BaseEntityWrapper<EntitySalesInvoiceRequest>
    {
        #region Constructors

        /// <summary>
        /// A new invoice; the request starts empty.
        /// </summary>
        public EntitySalesInvoiceRequestViewModel(INavigationContext navigationContext)
            : base(new EntitySalesInvoiceRequest(), navigationContext, true)
        {
        }

        /// <summary>
        /// Wraps an existing request. The caller's isStartMarkingDirty goes straight to the base,
        /// while the other two base arguments are fixed at false and true.
        /// </summary>
        public EntitySalesInvoiceRequestViewModel(EntitySalesInvoiceRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.ChhId"/>
        /// </summary>
        public string ChhId
        {
            // Getters return null when there is no entity, and setters then do nothing, so a
            // wrapper with a null entity neither throws nor writes.
            get { return Entity?.ChhId; }
            set
            {
                // Static Equals handles null on either side; setting the value the entity already
                // holds raises no change and calls nothing.
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    // The change is raised before AddConditionalIsDirty runs, and every setter
                    // here keeps that order.
                    RaisePropertyChanged(() => ChhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.CoyName"/>
        /// </summary>
        public string CoyName
        {
            get { return Entity?.CoyName; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyName, value))
                {
                    Entity.CoyName = value;
                    RaisePropertyChanged(() => CoyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.CurrId"/>
        /// </summary>
        public string CurrId
        {
            get { return Entity?.CurrId; }
            set
            {
                // This hook runs before the null-entity and equality checks, even when there is no
                // entity, and may replace the value; the comparison and the write then use
                // whatever it leaves. If it turns the value into the current CurrId, nothing is
                // written and AfterCurrencyIdChanged does not run.
                BeforeCurrencyIdChanging(ref value);
                if (Entity != null && !Equals(Entity.CurrId, value))
                {
                    Entity.CurrId = value;
                    RaisePropertyChanged(() => CurrId);
                    AddConditionalIsDirty();
                    // Runs last, after the new currency has been stored, notified and passed to
                    // AddConditionalIsDirty, so an override sees the entity already holding it.
                    AfterCurrencyIdChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.CustCmpId"/>
        /// </summary>
        public string CustCmpId
        {
            get { return Entity?.CustCmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.CustCmpId, value))
                {
                    Entity.CustCmpId = value;
                    RaisePropertyChanged(() => CustCmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.CustCoyId"/>
        /// </summary>
        public string CustCoyId
        {
            get { return Entity?.CustCoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CustCoyId, value))
                {
                    Entity.CustCoyId = value;
                    RaisePropertyChanged(() => CustCoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.CustCoyName"/>
        /// </summary>
        public string CustCoyName
        {
            get { return Entity?.CustCoyName; }
            set
            {
                if (Entity != null && !Equals(Entity.CustCoyName, value))
                {
                    Entity.CustCoyName = value;
                    RaisePropertyChanged(() => CustCoyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.DepId"/>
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
        /// <see cref="EntitySalesInvoiceRequest.InvoiceNo"/>
        /// </summary>
        public string InvoiceNo
        {
            get { return Entity?.InvoiceNo; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceNo, value))
                {
                    Entity.InvoiceNo = value;
                    RaisePropertyChanged(() => InvoiceNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.VesselOrderNo"/>
        /// </summary>
        public string VesselOrderNo
        {
            get { return Entity?.VesselOrderNo; }
            set
            {
                // Like the currency hook, it may rewrite the order number before the check, but
                // this property has no matching After hook.
                BeforePONumberChanging(ref value);
                if (Entity != null && !Equals(Entity.VesselOrderNo, value))
                {
                    Entity.VesselOrderNo = value;
                    RaisePropertyChanged(() => VesselOrderNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.TransDate"/>
        /// </summary>
        public DateTime? TransDate
        {
            get { return Entity?.TransDate; }
            set
            {
                // May replace the date by ref, including with null, before it is compared with the
                // stored one.
                BeforeTransDateChanging(ref value);
                if (Entity != null && !Equals(Entity.TransDate, value))
                {
                    Entity.TransDate = value;
                    RaisePropertyChanged(() => TransDate);
                    AddConditionalIsDirty();
                    // Runs only when the stored date actually changed, after the notification and
                    // the dirty call.
                    AfterTransDateChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.InvoiceDate"/>
        /// </summary>
        public DateTime? InvoiceDate
        {
            get { return Entity?.InvoiceDate; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceDate, value))
                {
                    Entity.InvoiceDate = value;
                    RaisePropertyChanged(() => InvoiceDate);
                    AddConditionalIsDirty();
                    // InvoiceDate has no Before hook, so the value is stored as given and only the
                    // After hook can react.
                    AfterInvoiceDateChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.PaymentDate"/>
        /// </summary>
        public DateTime? PaymentDate
        {
            get { return Entity?.PaymentDate; }
            set
            {
                if (Entity != null && !Equals(Entity.PaymentDate, value))
                {
                    Entity.PaymentDate = value;
                    RaisePropertyChanged(() => PaymentDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.ServiceFromDate"/>
        /// </summary>
        public DateTime? ServiceFromDate
        {
            get { return Entity?.ServiceFromDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceFromDate, value))
                {
                    Entity.ServiceFromDate = value;
                    RaisePropertyChanged(() => ServiceFromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.ServiceToDate"/>
        /// </summary>
        public DateTime? ServiceToDate
        {
            get { return Entity?.ServiceToDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceToDate, value))
                {
                    Entity.ServiceToDate = value;
                    RaisePropertyChanged(() => ServiceToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.TotalCur"/>
        /// </summary>
        public decimal? TotalCur
        {
            get { return Entity?.TotalCur; }
            set
            {
                // Equals on boxed decimals compares value, not scale. Setting 10.00 when the
                // entity holds 10.0 counts as no change, so nothing is written and the stored 10.0
                // keeps its scale.
                if (Entity != null && !Equals(Entity.TotalCur, value))
                {
                    Entity.TotalCur = value;
                    RaisePropertyChanged(() => TotalCur);
                    AddConditionalIsDirty();
                    // This setter leaves TotalBaseCur untouched; only the hook runs after a
                    // change.
                    AfterTotalCurChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.TotalBaseCur"/>
        /// </summary>
        public decimal? TotalBaseCur
        {
            get { return Entity?.TotalBaseCur; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalBaseCur, value))
                {
                    Entity.TotalBaseCur = value;
                    RaisePropertyChanged(() => TotalBaseCur);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.isCreateAP"/>
        /// </summary>
        public bool isCreateAP
        {
            // A null entity reads as false, and the setter then drops the value, so writing true
            // still reads back false.
            get { return Entity != null && Entity.isCreateAP; }
            set
            {
                if (Entity != null && !Equals(Entity.isCreateAP, value))
                {
                    Entity.isCreateAP = value;
                    RaisePropertyChanged(() => isCreateAP);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySalesInvoiceRequest.isCreditNote"/>
        /// </summary>
        public bool isCreditNote
        {
            // Same rule as isCreateAP: false without an entity, and writes are ignored until one
            // exists.
            get { return Entity != null && Entity.isCreditNote; }
            set
            {
                if (Entity != null && !Equals(Entity.isCreditNote, value))
                {
                    Entity.isCreditNote = value;
                    RaisePropertyChanged(() => isCreditNote);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// All seven hooks are empty here, so until a subclass overrides them the hooked setters
        /// behave like the plain ones.
        /// </summary>
        protected virtual void BeforeCurrencyIdChanging(ref string value)
        {
        }

        protected virtual void AfterCurrencyIdChanged()
        {
        }

        protected virtual void AfterTotalCurChanged()
        {
        }

        protected virtual void AfterInvoiceDateChanged()
        {
        }

        /// <summary>
        /// Receives the order number by ref from VesselOrderNo's setter, before its equality check.
        /// </summary>
        protected virtual void BeforePONumberChanging(ref string value)
        {
        }

        /// <summary>
        /// Receives the nullable date by ref from TransDate's setter, before its equality check.
        /// </summary>
        protected virtual void BeforeTransDateChanging(ref DateTime? value)
        {
        }

        /// <summary>
        /// Called only after TransDate has stored, notified and passed a new value to
        /// AddConditionalIsDirty.
        /// </summary>
        protected virtual void AfterTransDateChanged()
        {
        }

        #endregion
    }
}

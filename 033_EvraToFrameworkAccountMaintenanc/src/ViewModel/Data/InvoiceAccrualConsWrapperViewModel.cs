/*
 * Exposes an invoice accrual consolidation detail response as bindable properties for a list row.
 * On set, each editable property writes back to the wrapped entity only when the value differs and
 * calls AddConditionalIsDirty for that change. It then raises a change notification whether or not
 * anything changed. When no entity is wrapped, the editable getters return null, zero or a default
 * date, and the setters do nothing. Two read-only flags turn the entity's account counts into
 * yes-or-no values. The constructors either wrap a given entity or create a blank one, and the
 * shorter overloads start marking dirty at once.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class InvoiceAccrualConsWrapperViewModel : BaseEntityWrapper<InvoiceAccrualConsDetailResponse>
    {
        #region properties

        /// <summary>
        /// Every editable property below follows this pattern: a missing entity reads as null or a
        /// default value and ignores writes, so bindings do not fail before an entity exists.
        /// </summary>
        public string CoyId
        {
            get
            {
                // Reads straight from the entity, so the value changes as soon as the entity does.
                return Entity ==null ? null:Entity.CoyId;
            }
            set
            {
                if (Entity != null)
                {
                    // object.Equals treats two nulls as equal and compares strings by content, so
                    // assigning the current company id again does not mark the row dirty.
                    if (!object.Equals(Entity.CoyId, value))
                    {
                        Entity.CoyId = value;
                        AddConditionalIsDirty();
                    }
                    // The notification sits outside the equality check, so it fires on every
                    // assignment, whether changed or not.
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        public string CoyName
        {
            get
            {
                return Entity == null ? null : Entity.CoyName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CoyName, value))
                    {
                        Entity.CoyName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CoyName);
                }
            }
        }

        public string InvoiceHeaderId
        {
            get
            {
                return Entity == null ? null : Entity.InvoiceHeaderId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.InvoiceHeaderId, value))
                    {
                        Entity.InvoiceHeaderId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => InvoiceHeaderId);
                }
            }
        }

        public string Voucher
        {
            get
            {
                return Entity == null ? null : Entity.Voucher;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Voucher, value))
                    {
                        Entity.Voucher = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Voucher);
                }
            }
        }

        public int Status
        {
            get
            {
                // With no entity, the status reads as 0.
                return Entity == null ? 0 : Entity.Status;
            }
            set
            {
                if (Entity != null)
                {
                    // Both values are boxed ints compared by value, so setting 3 over 3 leaves the
                    // dirty state untouched.
                    if (!object.Equals(Entity.Status, value))
                    {
                        Entity.Status = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Status);
                }
            }
        }

        public string CurId
        {
            get
            {
                return Entity == null ? null : Entity.CurId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CurId, value))
                    {
                        Entity.CurId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CurId);
                }
            }
        }

        public DateTime? SupplierInvoiceDate
        {
            get
            {
                // With no entity this returns a value holding default(DateTime), not null, so a
                // binding shows a date rather than an empty field.
                return Entity == null ? new DateTime?(default(DateTime)) : Entity.SupplierInvoiceDate;
            }
            set
            {
                if (Entity != null)
                {
                    // Nullable dates compare equal when both are null or both hold the same date
                    // and time.
                    if (!object.Equals(Entity.SupplierInvoiceDate, value))
                    {
                        Entity.SupplierInvoiceDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SupplierInvoiceDate);
                }
            }
        }

        public decimal OriginalAmount
        {
            get
            {
                return Entity == null ? 0 : Entity.OriginalAmount;
            }
            set
            {
                if (Entity != null)
                {
                    // Boxed decimals compare by numeric value, so setting 1.00 over 1.0 counts as
                    // unchanged.
                    if (!object.Equals(Entity.OriginalAmount, value))
                    {
                        Entity.OriginalAmount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OriginalAmount);
                }
            }
        }

        public decimal BaseAmount
        {
            get
            {
                return Entity == null ? 0 : Entity.BaseAmount;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BaseAmount, value))
                    {
                        Entity.BaseAmount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BaseAmount);
                }
            }
        }

        public string Supplier
        {
            get
            {
                return Entity == null ? null : Entity.Supplier;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Supplier, value))
                    {
                        Entity.Supplier = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Supplier);
                }
            }
        }

        public string AstOrigin
        {
            get
            {
                return Entity == null ? null : Entity.AstOrigin;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AstOrigin, value))
                    {
                        Entity.AstOrigin = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AstOrigin);
                }
            }
        }

        public string Type
        {
            get
            {
                return Entity == null ? null : Entity.Type;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Type, value))
                    {
                        Entity.Type = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Type);
                }
            }
        }

        public int? AstAccType
        {
            get
            {
                // Reads as null when there is no entity, and otherwise as the entity's value,
                // which may itself be null.
                return Entity == null ? null : Entity.AstAccType;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AstAccType, value))
                    {
                        Entity.AstAccType = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AstAccType);
                }
            }
        }

        public string UserDisplayName
        {
            get
            {
                return Entity == null ? null : Entity.UserDisplayName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.UserDisplayName, value))
                    {
                        Entity.UserDisplayName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UserDisplayName);
                }
            }
        }

        public string StatusCodeDescription
        {
            get
            {
                return Entity == null ? null : Entity.StatusCodeDescription;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.StatusCodeDescription, value))
                    {
                        Entity.StatusCodeDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => StatusCodeDescription);
                }
            }
        }

        public string AstSubType
        {
            get
            {
                return Entity == null ? null : Entity.AstSubType;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AstSubType, value))
                    {
                        Entity.AstSubType = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AstSubType);
                }
            }
        }

        /// <summary>
        /// Reads the entity directly, so an entity must be wrapped before this is used. It is true
        /// when ZpAccCount is above zero: 2 gives true and 0 gives false.
        /// </summary>
        public bool IsAccountIdsWithZpAccount
        {
            get
            {
                return Entity.ZpAccCount > 0;
            }
        }


        /// <summary>
        /// True when InvalidAccCount is above zero. Like the flag above, it has no setter and
        /// raises no notification of its own.
        /// </summary>
        public bool IsNonChartAccountIds
        {
            get
            {
                return Entity.InvalidAccCount > 0;
            }
        }

        #endregion properties
        #region ctor

        /// <summary>
        /// Wraps an existing entity with isStartMarkingDirty set to true.
        /// </summary>
        public InvoiceAccrualConsWrapperViewModel(InvoiceAccrualConsDetailResponse entity, INavigationContext context) : this(entity, context, true) { }

        /// <summary>
        /// Passes false as the third base argument, where the blank-entity overload passes true,
        /// and forwards isStartMarkingDirty unchanged.
        /// </summary>
        public InvoiceAccrualConsWrapperViewModel(InvoiceAccrualConsDetailResponse entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true) { }

        public InvoiceAccrualConsWrapperViewModel(INavigationContext context) : this(context, true) { }

        /// <summary>
        /// Wraps a newly created, empty response entity.
        /// </summary>
        public InvoiceAccrualConsWrapperViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new InvoiceAccrualConsDetailResponse(), context, true, isStartMarkingDirty, true) { }

        /// <summary>
        /// Passes no entity to the base constructor.
        /// </summary>
        public InvoiceAccrualConsWrapperViewModel() { }

        #endregion ctor
    }
}

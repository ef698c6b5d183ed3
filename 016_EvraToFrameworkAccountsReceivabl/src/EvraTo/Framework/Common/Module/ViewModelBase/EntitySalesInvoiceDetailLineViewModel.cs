/*
 * Wraps an invoice detail line entity for data binding by exposing each stored column as a
 * property that reads through to the wrapped entity. A getter returns null when there is no
 * entity, or 0 for the short and int columns. A setter does nothing without an entity. Otherwise
 * it writes the value only when it differs, calls AddConditionalIsDirty for that change, and then
 * raises the property notification whether or not anything changed. Only the IndAmountCurr and
 * CurrId setters go further, calling private handlers that run empty protected virtual hooks a
 * subclass can override. Constructors given an entity pass false as the base's third argument;
 * those without one create a new entity and pass true. isStartMarkingDirty defaults to true.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// ViewModel for an entity sales invoicing detail line.
    /// </summary>
    public class EntitySalesInvoiceDetailLineViewModel : Framework.Common.ViewModel.BaseEntityWrapper<EntitySalesInvoiceDetailLine>
    {
        #region IND_ID Property

        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndId"/>
        /// </summary>
        public string IndId
        {
            // The null-conditional read means bindings see null rather than an exception before an
            // entity is attached.
            get { return Entity?.IndId; }
            set {
                // Writes made while no entity is wrapped are dropped silently and raise no change
                // notification, so a bound control keeps showing its own text.
                if (Entity != null)
                {
                    // The static Equals compares null safely and compares strings by value, so
                    // assigning an equal string does not mark the line dirty.
                    if (!Equals(Entity.IndId, value))
                    {
                        Entity.IndId = value;
                        // Dirty marking happens only inside the changed branch, so re-entering the
                        // same value never flags the line as modified.
                        AddConditionalIsDirty();
                    }
                    // The notification sits outside the changed branch, so assigning an equal
                    // value still refreshes bindings, for example to redisplay a value a control
                    // reformatted.
                    RaisePropertyChanged(() => IndId);
                }
            }
        }

        #endregion

        #region TRANSACTION_DATE Property
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.TransactionDate"/>
        /// </summary>
        public DateTime? TransactionDate
        {
            get { return Entity?.TransactionDate; }
            set {
                if (Entity != null)
                {
                    // Both sides are boxed nullable dates and DateTime equality compares ticks, so
                    // a value differing only in DateTimeKind counts as unchanged and is not
                    // stored.
                    if (!Equals(Entity.TransactionDate, value))
                    {
                        Entity.TransactionDate = value;
                        // A change from null to a date, or from a date to null, is a real
                        // difference here and marks the line dirty.
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TransactionDate);
                }
            }
        }
        #endregion

        #region ACC_ID Property

        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set {
                if (Entity != null)
                {
                    // The comparison is ordinal and case-sensitive, so changing an account id only
                    // in letter case still counts as a change and marks the line dirty.
                    if (!Equals(Entity.AccId, value))
                    {
                        Entity.AccId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AccId);
                }
            }
        }

        #endregion

        #region IND_AUX_STATUS Property

        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAuxStatus"/>
        /// </summary>
        public short IndAuxStatus
        {
            // With no entity the getter reports 0, which a caller cannot tell apart from a stored
            // status of 0.
            get { return Entity?.IndAuxStatus ?? 0; }
            set {
                if (Entity != null)
                {
                    // Both shorts are boxed and compared by value, so setting 3 over a stored 3
                    // skips the write and the dirty mark.
                    if (!Equals(Entity.IndAuxStatus, value))
                    {
                        Entity.IndAuxStatus = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndAuxStatus);
                }
            }
        }

        #endregion

        #region IND_AMOUNT_BASE Property
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAmountBase"/>
        /// </summary>
        public decimal? IndAmountBase
        {
            get { return Entity?.IndAmountBase; }
            set {
                if (Entity != null)
                {
                    // Decimal equality ignores scale, so setting 1.00 over a stored 1.0 counts as
                    // equal, and the stored value keeps its scale of one digit.
                    if (!Equals(Entity.IndAmountBase, value))
                    {
                        // Only this column is written; the currency, local, USD and euro amounts
                        // are not recalculated from it in this class.
                        Entity.IndAmountBase = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndAmountBase);
                }
            }
        }

        #endregion

        #region IND_AMOUNT_CURR Property

        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAmountCurr"/>
        /// </summary>
        public decimal? IndAmountCurr
        {
            get { return Entity?.IndAmountCurr; }
            set {
                if (Entity != null)
                {
                    // Setting null over a stored 250 is a difference, so the entity takes null and
                    // the currency handler runs.
                    if (!Equals(Entity.IndAmountCurr, value))
                    {
                        Entity.IndAmountCurr = value;
                        AddConditionalIsDirty();
                        // The hook runs after the entity holds the new amount and after dirty
                        // marking, but before the IndAmountCurr notification, so an override reads
                        // the new value before bound views are told of it.
                        OnIndAmountCurrChanged();
                    }
                    // Listeners receive the IndAmountCurr notification only after any work done by
                    // the override has returned.
                    RaisePropertyChanged(() => IndAmountCurr);
                }
            }
        }

        #endregion

        #region IND_AMOUNT_LOCAL Property

        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAmountLocal"/>
        /// </summary>
        public decimal? IndAmountLocal
        {
            get { return Entity?.IndAmountLocal; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndAmountLocal, value))
                    {
                        // The local amount is stored exactly as given; nothing here converts it
                        // from the currency amount or a rate.
                        Entity.IndAmountLocal = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndAmountLocal);
                }
            }
        }

        #endregion

        #region IND_AMOUNT_USD Property

        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAmountUsd"/>
        /// </summary>
        public decimal? IndAmountUsd
        {
            get { return Entity?.IndAmountUsd; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndAmountUsd, value))
                    {
                        // As with the other amount columns, only this field and the dirty state
                        // are touched by the assignment.
                        Entity.IndAmountUsd = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndAmountUsd);
                }
            }
        }

        #endregion

        #region IND_AMOUNT_EURO Property

        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAmountEuro"/>
        /// </summary>
        public decimal? IndAmountEuro
        {
            get { return Entity?.IndAmountEuro; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndAmountEuro, value))
                    {
                        // A null assignment clears the euro amount; nothing here rejects or
                        // replaces a null.
                        Entity.IndAmountEuro = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndAmountEuro);
                }
            }
        }
        #endregion  

        #region CURR_ID Property

        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.CurrId"/>
        /// </summary> 
        public string CurrId
        {
            get { return Entity?.CurrId; }
            set {
                if (Entity != null)
                {
                    // Null and an empty string are different values, so replacing a null currency
                    // id with an empty string counts as a change and runs the currency hook.
                    if (!Equals(Entity.CurrId, value))
                    {
                        Entity.CurrId = value;
                        AddConditionalIsDirty();
                        // The currency hook fires only for a real change and before the CurrId
                        // notification, following the same order as the IndAmountCurr setter.
                        OnCurrIdChanged();
                    }
                    RaisePropertyChanged(() => CurrId);
                }
            }
        }

        #endregion

        #region IND_REF
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndRef"/>
        /// </summary>
        public string IndRef
        {
            get { return Entity?.IndRef; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndRef, value))
                    {
                        // The reference text is stored untrimmed, so a trailing space makes it
                        // differ from the old value and marks the line dirty.
                        Entity.IndRef = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndRef);
                }
            }
        }
        #endregion 

        #region IND_TEXT1
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndText1"/>
        /// </summary>
        public string IndText1
        {
            get { return Entity?.IndText1; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndText1, value))
                    {
                        Entity.IndText1 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndText1);
                }
            }
        }
        #endregion

        #region IND_VESSEL
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndVessel"/>
        /// </summary>
        public string IndVessel
        {
            get { return Entity?.IndVessel; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndVessel, value))
                    {
                        // Null and empty string differ here too, so clearing the vessel field with
                        // an empty string marks the line dirty.
                        Entity.IndVessel = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndVessel);
                }
            }
        }
        #endregion

        #region IND_AUX_VESSEL
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAuxVessel"/>
        /// </summary>
        public string IndAuxVessel
        {
            get { return Entity?.IndAuxVessel; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndAuxVessel, value))
                    {
                        Entity.IndAuxVessel = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndAuxVessel);
                }
            }
        }
        #endregion

        #region IND_AUX_GEN1
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAuxGen1"/>
        /// </summary>
        public string IndAuxGen1
        {
            get { return Entity?.IndAuxGen1; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndAuxGen1, value))
                    {
                        Entity.IndAuxGen1 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndAuxGen1);
                }
            }
        }
        #endregion

        #region IND_AUX_GEN2
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAuxGen2"/>
        /// </summary>
        public string IndAuxGen2
        {
            get { return Entity?.IndAuxGen2; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndAuxGen2, value))
                    {
                        Entity.IndAuxGen2 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndAuxGen2);
                }
            }
        }
        #endregion

        #region IND_AUX_GEN3
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndAuxGen3"/>
        /// </summary>
        public string IndAuxGen3
        {
            get { return Entity?.IndAuxGen3; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndAuxGen3, value))
                    {
                        Entity.IndAuxGen3 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndAuxGen3);
                }
            }
        }
        #endregion
               
        #region IND_SEASONAL
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndSeasonal"/>
        /// </summary>
        public string IndSeasonal
        {
            get { return Entity?.IndSeasonal; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndSeasonal, value))
                    {
                        // Like the other text columns, the value is stored untrimmed and
                        // unvalidated.
                        Entity.IndSeasonal = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndSeasonal);
                }
            }
        }
        #endregion

        #region IND_NATIONALITY  
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndNationality"/>
        /// </summary>
        public string IndNationality
        {
            get { return Entity?.IndNationality; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndNationality, value))
                    {
                        Entity.IndNationality = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndNationality);
                }
            }
        }
        #endregion

        #region IND_RANK
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndRank"/>
        /// </summary>
        public string IndRank
        {
            get { return Entity?.IndRank; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndRank, value))
                    {
                        Entity.IndRank = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndRank);
                }
            }
        }
        #endregion

        #region AUO_SHORT_CODE Property

        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.AuoShortCode"/>
        /// </summary>
        public string AuoShortCode
        {
            get { return Entity?.AuoShortCode; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.AuoShortCode, value))
                    {
                        // The short code is stored as given, with no lookup or case normalisation
                        // in this setter.
                        Entity.AuoShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AuoShortCode);
                }
            }
        }
        #endregion

        #region IND_HFMC1
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndHfmc1"/>
        /// </summary>
        public string IndHfmc1
        {
            get { return Entity?.IndHfmc1; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndHfmc1, value))
                    {
                        Entity.IndHfmc1 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndHfmc1);
                }
            }
        }
        #endregion

        #region IND_HFMC3
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndHfmc3"/>
        /// </summary>
        public string IndHfmc3
        {
            get { return Entity?.IndHfmc3; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndHfmc3, value))
                    {
                        Entity.IndHfmc3 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndHfmc3);
                }
            }
        }
        #endregion

        #region IND_REC_NO
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndRecNo"/>
        /// </summary>
        public int IndRecNo
        {
            // A missing entity reads as record number 0, the same as a stored 0.
            get { return Entity?.IndRecNo ?? 0; }
            set {
                if (Entity != null)
                {
                    // The ints are boxed and compared by value, so equal record numbers skip the
                    // write and the dirty mark.
                    if (!Equals(Entity.IndRecNo, value))
                    {
                        Entity.IndRecNo = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndRecNo);
                }
            }
        }
        #endregion

        #region IND_POACC_TYPE
        /// <summary>
        /// <see cref="LibEntity.EntitySalesInvoiceDetailLine.IndPoaccType"/>
        /// </summary>
        public string IndPoaccType
        {
            get { return Entity?.IndPoaccType; }
            set {
                if (Entity != null)
                {
                    if (!Equals(Entity.IndPoaccType, value))
                    {
                        // This is the last column property; all of them repeat the same compare,
                        // store, mark dirty and notify sequence.
                        Entity.IndPoaccType = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IndPoaccType);
                }
            }
        }
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entity">Underlying entity</param>
        /// <param name="context">Navigation context for the view model</param>
        public EntitySalesInvoiceDetailLineViewModel(EntitySalesInvoiceDetailLine entity, INavigationContext context) : this(entity, context, true)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entity">Underlying entity</param>
        /// <param name="context">Navigation context for the view model</param>
        /// <param name="isStartMarkingDirty">Flag if the view model should be marked as dirty as soon as a property is changed</param>
        public EntitySalesInvoiceDetailLineViewModel(EntitySalesInvoiceDetailLine entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Navigation context for the view model</param>
        public EntitySalesInvoiceDetailLineViewModel(INavigationContext context) : this(context, true)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Navigation context for the view model</param>
        /// <param name="isStartMarkingDirty">Flag if the view model should be marked as dirty as soon as a property is changed</param>
        public EntitySalesInvoiceDetailLineViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new EntitySalesInvoiceDetailLine(), context, true, isStartMarkingDirty, true)
        {      
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EntitySalesInvoiceDetailLineViewModel()
        {
        }

        /// <summary>
        /// Reached only from the IndAmountCurr setter, and only after the stored value has actually
        /// changed.
        /// </summary>
        private void OnIndAmountCurrChanged()
        {

            // The hook is called synchronously and its result is not awaited, so the setter
            // continues as soon as it returns.
            AfterOriginalCurrencyChangedAsync();
        }
        /// <summary>
        /// Reached only from the CurrId setter after a real change of currency id.
        /// </summary>
        private void OnCurrIdChanged()
        {
            SelectedCurrChanged();
           
        }
        /// <summary>
        /// Empty in this class, so a currency id change has no side effect unless a subclass
        /// overrides this method.
        /// </summary>
        protected virtual void SelectedCurrChanged()
        { 

        }

        /// <summary>
        /// Empty by default; subclasses override it to react once the currency amount has changed.
        /// </summary>
        protected virtual void AfterOriginalCurrencyChangedAsync()
        {
        }
    }
}

/*
 * Exposes the OrderCurrency of a wrapped ChangeEntityOrderCurrencyDetail as a bindable property.
 * Reads pass straight through to the entity. A write that changes the value updates the entity,
 * raises a change notification for OrderCurrency and then calls AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A change entity order currency detail, as its views show and edit it.
    /// </summary>
    public class ChangeEntityOrderCurrencyDetailViewModel : BaseEntityWrapper<ChangeEntityOrderCurrencyDetail>
    {
        #region Constructors

        public ChangeEntityOrderCurrencyDetailViewModel(ChangeEntityOrderCurrencyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChangeEntityOrderCurrencyDetail.OrderCurrency"/>
        /// </summary>
        public string OrderCurrency
        {
            get { return Entity?.OrderCurrency; }
            set
            {
                // Strings compare ordinally and case-sensitively here, so "usd" written over "USD"
                // counts as a change. Rewriting the same text, or writing while Entity is null,
                // does nothing at all.
                if (Entity != null && !Equals(Entity.OrderCurrency, value))
                {
                    Entity.OrderCurrency = value;
                    RaisePropertyChanged(() => OrderCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

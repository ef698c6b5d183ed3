/*
 * Presents an accrual invoice detail to views as bindable properties for its header id, voucher,
 * base amount, non-chart account ids and CoyId. Each setter writes through only for a present
 * entity and a changed value, then notifies and calls AddConditionalIsDirty. Two read-only flags
 * are derived on every read. IsNonChartAccountIds is true only when NonChartAccountIds holds
 * non-whitespace text, so "   " or a missing entity gives false. IsAccountIdsWithZpAccount is true
 * only when the entity's ZpAccCount is above zero, so a count of 0 gives false and 2 gives true.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An accrual invoice detail, as its views show and edit it.
    /// </summary>
    public class AccrualInvoiceDetailViewModel : BaseEntityWrapper<AccrualInvoiceDetail>
    {
        #region Constructors

        /// <summary>
        /// Takes no entity. Until one is present, reads give defaults and writes are dropped.
        /// </summary>
        public AccrualInvoiceDetailViewModel()
        {
        }

        /// <summary>
        /// Passes the entity, navigation context and both flags to the base, with false fixed as
        /// the base's third argument.
        /// </summary>
        public AccrualInvoiceDetailViewModel(AccrualInvoiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccrualInvoiceDetail.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            get { return Entity?.InvoiceHeaderId; }
            set
            {
                // Ordinal string comparison: only a real text difference, including null to "",
                // notifies and marks dirty.
                if (Entity != null && !Equals(Entity.InvoiceHeaderId, value))
                {
                    Entity.InvoiceHeaderId = value;
                    RaisePropertyChanged(() => InvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualInvoiceDetail.Voucher"/>
        /// </summary>
        public string Voucher
        {
            get { return Entity?.Voucher; }
            set
            {
                if (Entity != null && !Equals(Entity.Voucher, value))
                {
                    Entity.Voucher = value;
                    RaisePropertyChanged(() => Voucher);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccrualInvoiceDetail.BaseAmount"/>
        /// </summary>
        public decimal BaseAmount
        {
            // Reads 0 with no entity, the same value as a detail whose base amount is zero.
            get { return Entity != null ? Entity.BaseAmount : default(decimal); }
            set
            {
                // Decimal equality ignores trailing zeros: 5.0 to 5.00 is treated as unchanged.
                if (Entity != null && !Equals(Entity.BaseAmount, value))
                {
                    Entity.BaseAmount = value;
                    RaisePropertyChanged(() => BaseAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualInvoiceDetail.NonChartAccountIds"/>
        /// </summary>
        public string NonChartAccountIds
        {
            get { return Entity != null ? Entity.NonChartAccountIds : default(string); }
            set
            {
                // This setter raises a notification only under its own name, while
                // IsNonChartAccountIds is recomputed from this value each time it is read.
                if (Entity != null && !Equals(Entity.NonChartAccountIds, value))
                {
                    Entity.NonChartAccountIds = value;
                    RaisePropertyChanged(() => NonChartAccountIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualInvoiceDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // Same guarded write-through, notify, then dirty order as the other setters.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// True when the invoice uses accounts that are not in the chart.
        /// </summary>
        public bool IsNonChartAccountIds => !string.IsNullOrWhiteSpace(NonChartAccountIds);

        /// <summary>
        /// True when the invoice uses a ZP account.
        /// </summary>
        public bool IsAccountIdsWithZpAccount => Entity != null && Entity.ZpAccCount > 0;

        #endregion
    }
}

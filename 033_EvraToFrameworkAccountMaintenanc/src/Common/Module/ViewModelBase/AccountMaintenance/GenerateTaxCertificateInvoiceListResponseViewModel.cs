using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// An invoice a tax certificate can be generated for, as the generate tax certificate list
    /// shows it: ticking it selects its supplier's pay run, and the owner hears of each change.
    /// </summary>
    public class GenerateTaxCertificateInvoiceListResponseViewModel : BaseEntityWrapper<GTCInvListResponse>
    {
        private decimal _currentPayRunInvTotal;

        #region Constructors

        public GenerateTaxCertificateInvoiceListResponseViewModel()
        {
        }

        public GenerateTaxCertificateInvoiceListResponseViewModel(GTCInvListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called after <see cref="IsSuplierSelected"/> changes.
        /// </summary>
        public Action SelectionChanged { get; set; }

        /// <summary>
        /// <see cref="GTCInvListResponse.IsSuplierSelected"/>
        /// </summary>
        public bool IsSuplierSelected
        {
            get { return Entity != null && Entity.IsSuplierSelected; }
            set
            {
                if (Entity != null && Entity.IsSuplierSelected != value)
                {
                    Entity.IsSuplierSelected = value;
                    RaisePropertyChanged(() => IsSuplierSelected);
                    SelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// The functional amount of all invoices of this invoice's pay run.
        /// </summary>
        public decimal CurrentPayRunInvTotal
        {
            get { return _currentPayRunInvTotal; }
            set { Set(() => CurrentPayRunInvTotal, ref _currentPayRunInvTotal, value); }
        }

        #endregion
    }
}

/*
 * Exposes an invoice status summary as five counts, renaming Red, Amber and Green to Critical,
 * Warning and Good, alongside Disputed and ProForma.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    public class InvoiceSummaryViewModel : BaseWrapper<InvoiceStatusTotalSummary>
    {
        private readonly int _critical;
        private readonly int _warning;
        private readonly int _good;
        private readonly int _diputed;
        private readonly int _proForma;

        public int Critical => _critical;

        public int Warning => _warning;

        public int Good => _good;

        public int Disputed => _diputed;
        public int ProForma => _proForma;

        /// <summary>
        /// Values are copied once here, so later changes to the entity are not seen by these
        /// properties.
        /// </summary>
        public InvoiceSummaryViewModel(InvoiceStatusTotalSummary entity) : base(entity)
        {
            _critical = entity.Red;
            _warning = entity.Amber;
            _good = entity.Green;
            _diputed = entity.Disputed;
            _proForma = entity.ProForma;
        }
    }
}

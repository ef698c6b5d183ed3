using System.Windows;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// One supplier's column in a requisition's supplier price grid: the supplier it stands for,
    /// its header's wrapping and cell style (a preferred supplier's header is styled apart), and
    /// the footer showing the supplier's total.
    /// </summary>
    public class SupplierGenericColumn : GenericColumn
    {
        private string _supplierId;
        private string _supplierName;
        private bool _isPreferredSupplier;
        private TextWrapping _headerTextWrapping = TextWrapping.NoWrap;
        private string _headerCellStyle;
        private string _footerValue;
        private string _footerStyle;
        private TextAlignment _textAlignment = TextAlignment.Left;

        public SupplierGenericColumn(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public string SupplierId
        {
            get { return _supplierId; }
            set { Set(() => SupplierId, ref _supplierId, value); }
        }

        public string SupplierName
        {
            get { return _supplierName; }
            set { Set(() => SupplierName, ref _supplierName, value); }
        }

        public bool IsPreferredSupplier
        {
            get { return _isPreferredSupplier; }
            set { Set(() => IsPreferredSupplier, ref _isPreferredSupplier, value); }
        }

        public TextWrapping HeaderTextWrapping
        {
            get { return _headerTextWrapping; }
            set { Set(() => HeaderTextWrapping, ref _headerTextWrapping, value); }
        }

        /// <summary>The name of the style the view looks up for the header cell; null for the default.</summary>
        public string HeaderCellStyle
        {
            get { return _headerCellStyle; }
            set { Set(() => HeaderCellStyle, ref _headerCellStyle, value); }
        }

        public string FooterValue
        {
            get { return _footerValue; }
            set { Set(() => FooterValue, ref _footerValue, value); }
        }

        /// <summary>The name of the style the view looks up for the footer cell.</summary>
        public string FooterStyle
        {
            get { return _footerStyle; }
            set { Set(() => FooterStyle, ref _footerStyle, value); }
        }

        public TextAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { Set(() => TextAlignment, ref _textAlignment, value); }
        }

        private decimal? _supplierCost;
        /// <summary>
        /// The supplier's cost for the line in this column; blank when it gave no quote.
        /// </summary>
        public decimal? SupplierCost
        {
            get { return _supplierCost; }
            set { Set(() => SupplierCost, ref _supplierCost, value); }
        }
    }
}

using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.EnterSupplierQuote
{
    /// <summary>
    /// This class has logic only for interaction between controls.
    /// </summary>
    /// <remarks>
    /// No business logic should be put here.
    /// </remarks>
    public partial class SupplierEnterQuoteAttachmentsView : UserControl
    {
        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SupplierEnterQuoteAttachmentsView"/> class.
        /// </summary>
        public SupplierEnterQuoteAttachmentsView()
        {
            // Builds the toolbar and attachment grid with its context menu; named elements exist
            // only after this call.
            InitializeComponent();
        }
        #endregion
    }
}

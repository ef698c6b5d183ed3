using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.AuthorizeQuote
{
    public partial class EntityQuoteAuthoriseOrderLinesView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityQuoteAuthoriseOrderLinesView" /> class.
        /// </summary>
        public EntityQuoteAuthoriseOrderLinesView()
        {
            // Creates the order-line grid and the accrual, commitment and grand-total text blocks;
            // any access to those named fields before this call would throw.
            InitializeComponent();
        }
        #endregion
    }
}

/*
 * Code-behind for the copy-order details view; all it holds is a constructor.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CopyOrder
{
    /// <summary>
    /// Interaction logic for CopyOrderDetailsView.xaml
    /// </summary>
    public partial class CopyOrderDetailsView
    {
        #region Constructor

        public CopyOrderDetailsView()
        {
            // Builds the controls declared in the view's XAML.
            InitializeComponent();
        }
        #endregion
    }
}

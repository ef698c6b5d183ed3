/*
 * Code-behind for the copy-order order-lines view; all it holds is a constructor.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CopyOrder
{
    /// <summary>
    /// Interaction logic for CopyOrderOrderLinesView.xaml
    /// </summary>
    public partial class CopyOrderOrderLinesView
    {
        #region Constructor

        public CopyOrderOrderLinesView()
        {
            // Builds the controls declared in the view's XAML.
            InitializeComponent();
        }
        #endregion
    }
}

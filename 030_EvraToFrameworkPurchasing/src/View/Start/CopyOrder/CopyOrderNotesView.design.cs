/*
 * Code-behind for the copy-order notes view; all it holds is a constructor.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CopyOrder
{
    /// <summary>
    /// Interaction logic for CopyOrderNotesView.xaml
    /// </summary>
    public partial class CopyOrderNotesView
    {
        #region Constructor

        public CopyOrderNotesView()
        {
            // Builds the controls declared in the view's XAML.
            InitializeComponent();
        }
        #endregion
    }
}

/*
 * Code-behind for a WPF user control that holds no logic beyond building its XAML layout.
 */
namespace EvraTo.Framework.Budget.View.Start.EditBidRequest
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EditBidRequestView.xaml
    /// </summary>
    public partial class EditBidRequestView : UserControl
    {

        #region CTOR

        public EditBidRequestView()
        {
            // This must run before any element named in the XAML is accessed.
            InitializeComponent();
        }

        #endregion
    }
}

/*
 * WPF user control that adds no behavior beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.IssueOrder
{
    /// <summary>
    /// Interaction logic for IssueOrderDeliveryInfoView.xaml
    /// </summary>
    public partial class IssueOrderDeliveryInfoView : UserControl
    {
        #region Constructor

        public IssueOrderDeliveryInfoView()
        {
            // Must run before anything else, because named elements from the markup are not set
            // until it does.
            InitializeComponent();
        }

        #endregion Constructor
    }
}

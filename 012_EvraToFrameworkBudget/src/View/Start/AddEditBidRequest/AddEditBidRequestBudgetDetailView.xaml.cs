/*
 * Code-behind for a WPF user control; its layout and behavior come from its XAML markup, and the
 * class only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource.Controls;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Budget.View.Start.AddEditBidRequest
{
    public partial class AddEditBidRequestBudgetDetailView : UserControl
    {
        public AddEditBidRequestBudgetDetailView()
        {
            // Builds the markup's element tree; named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}

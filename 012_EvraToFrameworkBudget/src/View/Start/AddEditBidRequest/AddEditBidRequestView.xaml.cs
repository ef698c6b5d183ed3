/*
 * Code-behind for a WPF user control whose layout and behavior are declared in XAML; the
 * constructor's only job is to load that markup.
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
    /// <summary>
    /// Interaction logic for AddEditBidRequestView.xaml
    /// </summary>
    public partial class AddEditBidRequestView : UserControl
    {
        public AddEditBidRequestView()
        {
            // Must run first so the XAML-declared elements exist before any other constructor code
            // or caller reaches them.
            InitializeComponent();
        }
    }
}

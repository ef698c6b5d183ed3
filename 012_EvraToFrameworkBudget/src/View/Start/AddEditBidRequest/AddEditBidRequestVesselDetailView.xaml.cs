/*
 * Code-behind for a WPF user control with no logic of its own; all content is declared in the
 * matching XAML file.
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
    public partial class AddEditBidRequestVesselDetailView : UserControl
    {
        public AddEditBidRequestVesselDetailView()
        {
            // Loads the XAML half of this partial class, so the control is empty if this line is
            // removed.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control that only loads its XAML layout and holds no logic of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AutoLog.ViewModels.Start;
using EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AutoLog.View.Start
{
    public partial class StartItemsView : UserControl
    {
        public StartItemsView()
        {
            InitializeComponent();
        }
    }
}

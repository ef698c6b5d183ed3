/*
 * Code-behind for a plain user control showing vessel memos; the constructor loads the XAML and
 * nothing else is added here.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.Homepage.View.Purchasing.Buyer
{
    /// <summary>
    /// Interaction logic for VesselMemosView.xaml
    /// </summary>
    public partial class VesselMemosView : UserControl
    {
        public VesselMemosView()
        {
            InitializeComponent();
        }
    }
}

/*
 * A WPF user control whose layout and behaviour come from its paired XAML markup; the code side
 * only builds that visual tree when the control is created.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel;
using System.Windows;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.Section
{
    /// <summary>
    /// Interaction logic for AddSubSectionView.xaml
    /// </summary>
    public partial class AddSubSectionView :  UserControl
    {
        public AddSubSectionView()
        {
            // Without this call the XAML layout is never loaded and the control shows nothing.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout through
 * InitializeComponent and has no state or logic of its own.
 */
using EvraTo.Framework.Resource.Controls;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MOCLFCM
{
    /// <summary>
    /// Interaction logic for MOCLFCMGeneralTabView.xaml
    /// </summary>
    public partial class MOCLFCMGeneralTabView : UserControl
    {
        public MOCLFCMGeneralTabView()
        {
            InitializeComponent();
        }
    }
}

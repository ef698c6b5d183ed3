/*
 * A WPF user control whose code-behind only loads its XAML-defined layout and adds no behaviour of
 * its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer.CBM
{
    /// <summary>
    /// Interaction logic for LubeOilJobsMaintainerView.xaml
    /// </summary>
    public partial class LubeOilJobsMaintainerView : UserControl
    {
        public LubeOilJobsMaintainerView()
        {
            // This call builds the child elements declared in the matching XAML, so it must run
            // first.
            InitializeComponent();
        }
    }
}

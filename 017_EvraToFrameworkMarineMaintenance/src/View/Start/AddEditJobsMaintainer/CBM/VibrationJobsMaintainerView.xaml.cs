/*
 * Code-behind for a WPF user control whose constructor only builds the control's element tree from
 * its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer.CBM
{
    /// <summary>
    /// Interaction logic for VibrationJobsMaintainerView.xaml
    /// </summary>
    public partial class VibrationJobsMaintainerView : UserControl
    {
        public VibrationJobsMaintainerView()
        {
            InitializeComponent();
        }
    }
}

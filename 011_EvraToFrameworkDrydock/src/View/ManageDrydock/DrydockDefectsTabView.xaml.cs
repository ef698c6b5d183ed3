/*
 * Code-behind for the drydock defects tab, whose content lives in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Drydock.View.ManageDrydock
{
    /// <summary>
    /// Interaction logic for DrydockDefectsTabView.xaml
    /// </summary>
    public partial class DrydockDefectsTabView : UserControl
    {
        public DrydockDefectsTabView()
        {
            // Must run first so the named XAML elements exist before anything touches them.
            InitializeComponent();
        }
    }
}

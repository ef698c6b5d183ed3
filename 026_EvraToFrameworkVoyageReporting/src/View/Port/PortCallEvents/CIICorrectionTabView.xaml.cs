/*
 * Code-behind for a WPF user control that adds no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
    /// <summary>
    /// Interaction logic for CIICorrectionTabView.xaml
    /// </summary>
    public partial class CIICorrectionTabView : UserControl
    {
        public CIICorrectionTabView()
        {
            // Loads the XAML-defined content.
            InitializeComponent();            
        }

    }
}

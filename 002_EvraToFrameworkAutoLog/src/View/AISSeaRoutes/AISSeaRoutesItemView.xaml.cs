/*
 * Code-behind for a WPF user control that adds no logic of its own; all content comes from its
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AutoLog.View.AISSeaRoutes
{
    /// <summary>
    /// Interaction logic for AISSeaRoutesItemView.xaml
    /// </summary>
    public partial class AISSeaRoutesItemView : UserControl
    {
        public AISSeaRoutesItemView()
        {
            // Builds the XAML-defined content; named elements exist only after this call.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control whose constructor only loads its XAML markup, adding no
 * behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntitiesNotRevaluedView.xaml
    /// </summary>
    public partial class EntitiesNotRevaluedView : UserControl
    {
        public EntitiesNotRevaluedView()
        {
            // Builds the visual tree from the compiled XAML, so named elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control with no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityExchangeRevaluation
{
    /// <summary>
    /// Interaction logic for EntityExchangeRevaluationStartView.xaml
    /// </summary>
    public partial class EntityExchangeRevaluationStartView : UserControl
    {
        public EntityExchangeRevaluationStartView()
        {
            // Loads the XAML markup, so the named elements exist only after this call.
            InitializeComponent();
        }
    }
}

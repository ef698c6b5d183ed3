using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using EvraTo.Framework.ProcurementMaintenance.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.NoActivitySuppliers
{
    /// <summary>
    /// Interaction logic for NoActivitySuppliersView.xaml
    /// </summary>
    public partial class NoActivitySuppliersView : UserControl
    {
        public NoActivitySuppliersView()
        {
            InitializeComponent();
        }        
            /// <summary>
            /// Wired from the XAML as a PreviewKeyDown handler, so it runs during tunnelling before
            /// the target control gets the key.
            /// </summary>
            private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Prevent backspace if it's pressed
            if (e.Key == Key.Back)
            {
                // Marking the event handled stops Backspace from reaching child controls; every
                // other key passes through unchanged.
                e.Handled = true; // Set handled to true to block the key
            }
        }
    }
}

/*
 * Code-behind whose only logic is a constructor that loads the paired XAML markup to build the
 * view.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.ReconcileConsumption
{    
    /// <summary>
    /// Interaction logic for ReconcileConsumptionDialogView.xaml
    /// </summary>
    public partial class ReconcileConsumptionDialogView 
    {
       
        public ReconcileConsumptionDialogView()
        {
            // Named elements declared in the markup stay null until this call has run.
            InitializeComponent();
        }      
    }
}

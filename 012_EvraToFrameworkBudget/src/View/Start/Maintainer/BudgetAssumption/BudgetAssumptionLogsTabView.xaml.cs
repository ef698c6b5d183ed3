/*
 * WPF user control; constructing it just runs InitializeComponent, so its content and bindings
 * come from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.BudgetAssumption
{
   public partial class BudgetAssumptionLogsTabView : UserControl
   {
      public BudgetAssumptionLogsTabView()
      {
         this.InitializeComponent();
      }
   }
}

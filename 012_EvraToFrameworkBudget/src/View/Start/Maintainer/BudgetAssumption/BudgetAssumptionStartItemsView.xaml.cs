/*
 * WPF user control whose only code is a constructor that loads its XAML-declared elements.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.BudgetAssumption
{
   public partial class BudgetAssumptionStartItemsView : UserControl
   {
      public BudgetAssumptionStartItemsView()
      {
         this.InitializeComponent();
      }
   }
}

/*
 * WPF user control whose constructor only calls InitializeComponent to build the content declared
 * in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.BudgetAssumption
{
   public partial class BudgetAssumptionDetailTabView : UserControl
   {
      public BudgetAssumptionDetailTabView()
      {
         this.InitializeComponent();
      }
   }
}

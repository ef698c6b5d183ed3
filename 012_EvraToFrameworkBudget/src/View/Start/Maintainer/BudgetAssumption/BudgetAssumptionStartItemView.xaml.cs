/*
 * WPF user control with no code-behind logic beyond loading its XAML markup in the constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.BudgetAssumption
{
   public partial class BudgetAssumptionStartItemView : UserControl
   {
      public BudgetAssumptionStartItemView()
      {
         this.InitializeComponent();
      }
   }
}

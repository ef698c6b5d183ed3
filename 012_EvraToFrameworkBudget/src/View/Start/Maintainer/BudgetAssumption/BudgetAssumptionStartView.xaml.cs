/*
 * WPF user control whose only code is a constructor calling InitializeComponent, which creates the
 * elements and bindings declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.BudgetAssumption
{
   /// <summary>
   /// Interaction logic for BudgetAssumptionStartView.xaml
   /// </summary>
   public partial class BudgetAssumptionStartView : UserControl
   {
      public BudgetAssumptionStartView()
      {
         this.InitializeComponent();
      }
   }
}

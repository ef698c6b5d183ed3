/*
 * WPF user control; the constructor just calls InitializeComponent, leaving layout and behavior to
 * its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.BudgetAssumption.CommonActions
{
   public partial class BudgetAssumptionAddEditCloneYearView : UserControl
   {
      public BudgetAssumptionAddEditCloneYearView()
      {
         this.InitializeComponent();
      }
   }
}

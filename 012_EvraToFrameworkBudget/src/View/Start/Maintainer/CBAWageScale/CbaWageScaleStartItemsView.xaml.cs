/*
 * WPF user control; construction only runs InitializeComponent to build its XAML-declared
 * elements.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CBAWageScale
{
   public partial class CbaWageScaleStartItemsView : UserControl
   {
      public CbaWageScaleStartItemsView()
      {
         this.InitializeComponent();
      }
   }
}

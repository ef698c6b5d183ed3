/*
 * WPF user control with a constructor that only loads the content declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CBAWageScale
{
   public partial class CbaWageScaleStartView : UserControl
   {
      public CbaWageScaleStartView()
      {
         this.InitializeComponent();
      }
   }
}

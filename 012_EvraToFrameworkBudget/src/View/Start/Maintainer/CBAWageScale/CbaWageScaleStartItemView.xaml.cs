/*
 * WPF user control whose constructor does nothing but load its XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CBAWageScale
{
   public partial class CbaWageScaleStartItemView : UserControl
   {
      public CbaWageScaleStartItemView()
      {
         this.InitializeComponent();
      }
   }
}

/*
 * WPF user control whose content is defined in its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Vessel
{
   public partial class VesselHomePageView : UserControl
   {
      public VesselHomePageView()
      {
         // Named XAML elements exist only after this call.
         InitializeComponent();
      }
   }
}

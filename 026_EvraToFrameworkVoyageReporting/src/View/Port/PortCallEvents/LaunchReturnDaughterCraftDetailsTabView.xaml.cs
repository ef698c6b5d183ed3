/*
 * Code-behind for a partial view class that only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
  
    public partial class LaunchReturnDaughterCraftDetailsTabView
    {  
        public LaunchReturnDaughterCraftDetailsTabView()
        {
            // Named XAML elements are assigned during this call.
            InitializeComponent();            
        }
    }
}

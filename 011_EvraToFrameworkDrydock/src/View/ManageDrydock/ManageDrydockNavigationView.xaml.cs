/*
 * Code-behind for the drydock navigation user control, with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Drydock.View.DataTemplates;

namespace EvraTo.Framework.Drydock.View.ManageDrydock
{
    /// <summary>
    /// Interaction logic for ManageDrydockNavigationView.xaml
    /// </summary>
    public partial class ManageDrydockNavigationView : UserControl
    {
        public ManageDrydockNavigationView()
        {
            // Builds the controls declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}

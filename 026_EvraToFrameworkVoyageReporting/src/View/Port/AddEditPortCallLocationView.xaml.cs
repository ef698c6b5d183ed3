/*
 * WPF user control code-behind that only builds the visual tree declared in its XAML, with no
 * state or event handling of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Port;

namespace EvraTo.Framework.VoyageReporting.View.Port
{
    /// <summary>
    /// Interaction logic for AddEditPortCallLocationView.xaml
    /// </summary>
    public partial class AddEditPortCallLocationView : UserControl
    {
        public AddEditPortCallLocationView()
        {
            // Loads the compiled XAML and connects named elements, so it must run before any of
            // them are used.
            InitializeComponent();
        }
    }
}

/*
 * WPF user control whose content and behaviour are declared entirely in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.VoyageReporting.View.AddCharter
{
    /// <summary>
    /// Interaction logic for AddProjectCharterCruiseView.xaml
    /// </summary>
    public partial class AddProjectCharterCruiseView : UserControl
    {
        public AddProjectCharterCruiseView()
        {
            // Builds the element tree declared in XAML; named elements stay null until this
            // returns.
            InitializeComponent();
        }
    }
}

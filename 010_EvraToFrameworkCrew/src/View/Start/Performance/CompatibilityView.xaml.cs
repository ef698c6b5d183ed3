/*
 * WPF user control code-behind with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for CompatibilityView.xaml
    /// </summary>
    public partial class CompatibilityView : UserControl
    {
        public CompatibilityView()
        {
            // Builds the XAML-declared elements; named ones stay null until this runs.
            InitializeComponent();
        }
    }
}

using System.Diagnostics.CodeAnalysis;

using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for EnviornmentMaintainerNavigationView.xaml
    /// </summary>
    public partial class EnviornmentMaintainerNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnviornmentMaintainerNavigationView"/> class.
        /// </summary>
        public EnviornmentMaintainerNavigationView()
        {
            // Only loads the XAML layout; the ribbon, header and listing grid are declared there
            // and the code-behind adds no logic of its own.
            InitializeComponent();
        }
    }
}

/*
 * WPF code-behind for a user control whose visual tree is defined in its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.WHFreightOrder
{
    /// <summary>
    /// Interaction logic for WHSelectCargoWizardStepView.xaml
    /// </summary>
    public partial class WHSelectCargoWizardStepView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads that markup and creates the named elements, so it has to run
        /// before any of them is used.
        /// </summary>
        public WHSelectCargoWizardStepView()
        {
            // Required to initialize variables
            this.InitializeComponent();
        }
    }
}

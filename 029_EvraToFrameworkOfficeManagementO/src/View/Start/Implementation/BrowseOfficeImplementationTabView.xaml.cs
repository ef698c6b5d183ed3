/*
 * User control for the implementation browse tab; the code-behind holds no state or handlers, and
 * everything visible comes from the XAML it loads at construction.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows;
using EvraTo.Framework.Resource.Converters;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Implementation
{
    /// <summary>
    /// Interaction logic for BrowseOfficeImplementationTabView.xaml
    /// </summary>
    public partial class BrowseOfficeImplementationTabView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// A parameterless constructor lets other XAML create this tab by name.
        /// </summary>
        public BrowseOfficeImplementationTabView()
        {
            // Creates and wires the elements declared in the XAML markup.
            InitializeComponent();
        }
    }
}

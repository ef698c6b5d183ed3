/*
 * Code-behind for the stakeholder tab. Its only behaviour is loading the tab's XAML-defined
 * content when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Runtime.CompilerServices;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for StakeholderTabView.xaml
    /// </summary>
    public partial class StakeholderTabView : UserControl
    {
        public StakeholderTabView()
        {
            // This instantiates the markup's elements and named fields, so they are null until it
            // has run.
            InitializeComponent();
        }
    }
}

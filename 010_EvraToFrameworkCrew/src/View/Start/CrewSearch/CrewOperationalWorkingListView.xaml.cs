/*
 * Code-behind for a user control whose only logic is building its XAML-defined content at
 * construction.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for CrewOperationalWorkingListView.xaml
    /// </summary>
    public partial class CrewOperationalWorkingListView : UserControl
    {
        public CrewOperationalWorkingListView()
        {
            // Loads and connects the markup-declared elements; until this runs, named XAML
            // elements are not available.
            this.InitializeComponent();
        }
    }
}

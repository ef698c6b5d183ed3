/*
 * Code-behind for a XAML view; its constructor only loads the markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View.Activities
{
    /// <summary>
    /// Interaction logic for OfficeSummaryView.xaml
    /// </summary>
    public partial class OfficeSummaryView
    {
        public OfficeSummaryView()
        {
            // Builds the controls declared in the matching XAML, so the view is otherwise empty.
            InitializeComponent();
        }
    }
}

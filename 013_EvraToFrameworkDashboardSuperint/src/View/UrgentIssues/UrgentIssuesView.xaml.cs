/*
 * Code-behind for the urgent issues view; its constructor only loads the XAML content and takes no
 * region manager.
 */
using System.Windows;
using Microsoft.Practices.Prism.Regions;

namespace EvraTo.Framework.Dashboard.Superintendent.View.UrgentIssues
{
    /// <summary>
    ///     Interaction logic for UrgentIssuesView.xaml
    /// </summary>
    public partial class UrgentIssuesView
    {
        public UrgentIssuesView()
        {
            InitializeComponent();
        }
    }
}

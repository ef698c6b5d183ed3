/*
 * WPF user control code-behind backed by XAML.
 */
using System.Windows.Controls;

#region Cyrix3

namespace EvraTo.Framework.Purchasing.View.Start.ProjectCodeAnalysis
{
    public partial class ProjectCodePoTabView : UserControl
    {
        public ProjectCodePoTabView()
        {
            // Generated at build time; creates the elements declared in XAML.
            this.InitializeComponent();
        }
    }
}
#endregion

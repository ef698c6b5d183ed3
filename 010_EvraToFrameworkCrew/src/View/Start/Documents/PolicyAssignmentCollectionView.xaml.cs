/*
 * WPF user control code-behind; construction only loads the XAML through InitializeComponent, with
 * no handlers or state in code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for PolicyAssignmentCollectionView.xaml
    /// </summary>
    public partial class PolicyAssignmentCollectionView : UserControl
    {
        public PolicyAssignmentCollectionView()
        {
            this.InitializeComponent();
        }
    }
}

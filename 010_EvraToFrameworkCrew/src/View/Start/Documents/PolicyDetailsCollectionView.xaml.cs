/*
 * A WPF user control with no code-behind logic: the constructor loads the markup through
 * InitializeComponent and nothing else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for PolicyDetailsCollectionView.xaml
    /// </summary>
    public partial class PolicyDetailsCollectionView : UserControl
    {
        public PolicyDetailsCollectionView()
        {
            this.InitializeComponent();
        }
    }
}

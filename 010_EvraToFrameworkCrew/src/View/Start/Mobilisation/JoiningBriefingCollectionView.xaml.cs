/*
 * WPF user control code-behind that contains only the constructor, which loads the control's XAML
 * and nothing more.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    /// <summary>
    /// Interaction logic for JoiningBriefingCollectionView.xaml
    /// </summary>
    public partial class JoiningBriefingCollectionView : UserControl
    {
        public JoiningBriefingCollectionView()
        {
            this.InitializeComponent();
        }
    }
}

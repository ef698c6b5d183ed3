/*
 * Holds only the constructor that loads this view's XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    public partial class JoiningBriefingListView : UserControl
    {
        public JoiningBriefingListView()
        {
            // Builds the element tree declared in markup.
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.AddCharter
{
    /// <summary>
    /// Interaction logic for CharterAdvancedLookupView.xaml: the charter search of CharterAdvancedLookupViewModel.
    /// </summary>
    public partial class CharterAdvancedLookupView : UserControl
    {
        public CharterAdvancedLookupView()
        {
            InitializeComponent();
        }
    }
}

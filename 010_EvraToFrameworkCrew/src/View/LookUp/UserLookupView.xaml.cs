using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.LookUp
{
    /// <summary>
    /// Interaction logic for UserLookupView.xaml
    /// </summary>
    public partial class UserLookupView : UserControl
    {
        public UserLookupView()
        {
            this.InitializeComponent();
        }
    }
}

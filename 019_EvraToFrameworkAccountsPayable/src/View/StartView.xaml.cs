using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View
{
    /// <summary>
    /// Interaction logic for StartView.xaml
    /// </summary>
    public partial class StartView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML. It holds no logic or state.
        /// </summary>
        public StartView()
        {
            InitializeComponent();
        }
    }
}

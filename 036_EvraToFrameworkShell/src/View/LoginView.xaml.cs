using System.Windows.Controls;

namespace EvraTo.Framework.Shell.View
{
    /// <summary>
    /// Interaction logic for LoginView.xaml
    /// </summary>
    public partial class LoginView : UserControl
    {
        /// <summary>
        /// InitializeComponent creates the named fields, so ButtonLogin and PasswordBox are null
        /// until it returns.
        /// </summary>
        public LoginView()
        {
            InitializeComponent();
        }
    }
}

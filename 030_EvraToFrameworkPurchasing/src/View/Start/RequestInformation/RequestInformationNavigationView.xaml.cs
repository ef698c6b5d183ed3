/*
 * WPF user control whose code-behind does nothing but load its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.RequestInformation
{
    /// <summary>
    /// Interaction logic for RequestInformationNavigationView.xaml
    /// </summary>
    public partial class RequestInformationNavigationView : UserControl
    {
        public RequestInformationNavigationView()
        {
            // Creates the elements declared in markup; named elements exist only after this call.
            InitializeComponent();
        }
    }
}

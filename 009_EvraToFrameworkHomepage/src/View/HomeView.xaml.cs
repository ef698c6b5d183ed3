/*
 * Only loads its XAML; ModuleInit registers it under the "HomeView" key.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View
{
    public partial class HomeView : UserControl
    {
        public HomeView()
        {
            InitializeComponent();
        }

    }
}

/*
 * WPF user control code-behind; the constructor only runs InitializeComponent, which builds the
 * elements declared in the matching XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    public partial class UserLoginView : UserControl
    {
        public UserLoginView()
        {
            this.InitializeComponent();
        }
    }
}

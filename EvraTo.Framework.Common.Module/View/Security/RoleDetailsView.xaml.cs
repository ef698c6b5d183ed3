using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Security
{
    /// <summary>
    /// The role: its name and state.
    /// </summary>
    public partial class RoleDetailsView : UserControl
    {
        public RoleDetailsView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The seafarer's mobile account.
    /// </summary>
    public partial class CrewMobileDetailView : UserControl
    {
        public CrewMobileDetailView()
        {
            InitializeComponent();
        }
    }
}

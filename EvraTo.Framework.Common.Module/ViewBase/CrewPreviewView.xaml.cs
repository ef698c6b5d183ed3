using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// A crew member's summary: name, rank, nationality, vessel, status and contacts.
    /// </summary>
    public partial class CrewPreviewView : UserControl
    {
        public CrewPreviewView()
        {
            InitializeComponent();
        }
    }
}

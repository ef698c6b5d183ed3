using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Voyage
{
    /// <summary>
    /// The sea passage event: its date, position and attributes.
    /// </summary>
    public partial class SeaPassageEventDetailView : UserControl
    {
        public SeaPassageEventDetailView()
        {
            InitializeComponent();
        }
    }
}

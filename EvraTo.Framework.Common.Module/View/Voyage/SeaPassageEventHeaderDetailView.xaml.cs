using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Voyage
{
    /// <summary>
    /// The sea passage event header: the event, its date, time zone and times.
    /// </summary>
    public partial class SeaPassageEventHeaderDetailView : UserControl
    {
        public SeaPassageEventHeaderDetailView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The spare part: its inventory name, references, flags and stock levels.
    /// </summary>
    public partial class GenericSpareDetailsView : UserControl
    {
        public GenericSpareDetailsView()
        {
            InitializeComponent();
        }
    }
}

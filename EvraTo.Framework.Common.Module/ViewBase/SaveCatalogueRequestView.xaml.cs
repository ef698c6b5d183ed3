using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The catalogue: its name, maker, model, dates and terms.
    /// </summary>
    public partial class SaveCatalogueRequestView : UserControl
    {
        public SaveCatalogueRequestView()
        {
            InitializeComponent();
        }
    }
}

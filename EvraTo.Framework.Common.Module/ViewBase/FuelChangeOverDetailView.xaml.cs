using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The fuel change-over: its date, type, fuels, grades and tanks, and the fuel ROB.
    /// </summary>
    public partial class FuelChangeOverDetailView : UserControl
    {
        public FuelChangeOverDetailView()
        {
            InitializeComponent();
        }
    }
}

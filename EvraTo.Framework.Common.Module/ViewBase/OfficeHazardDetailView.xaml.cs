using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The details of the hazard selected in an office risk assessment: its description, risk,
    /// consequences and existing control measures.
    /// </summary>
    public partial class OfficeHazardDetailView : UserControl
    {
        public OfficeHazardDetailView()
        {
            InitializeComponent();
        }
    }
}

/*
 * A user control whose constructor only builds its XAML-defined element tree, so its behaviour
 * comes from the markup and whatever data context it is given.
 */
using System.Windows.Controls;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesProcureSetup
{
    public partial class VesselProcurementSetupStartView : UserControl
    {
        public VesselProcurementSetupStartView()
        {
            InitializeComponent();
        }
    }
}

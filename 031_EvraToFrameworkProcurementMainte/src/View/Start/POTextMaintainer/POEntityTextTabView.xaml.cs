/*
 * Holds no logic of its own: the class only pairs a user control with its XAML markup, which
 * supplies every visual and binding.
 */
using System.Windows.Controls;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.POTextMaintainer
{
    public partial class POEntityTextTabView : UserControl
    {
        public POEntityTextTabView()
        {
            InitializeComponent();
        }
    }
}

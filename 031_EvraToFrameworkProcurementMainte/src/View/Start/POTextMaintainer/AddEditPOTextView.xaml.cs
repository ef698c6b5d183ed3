/*
 * Code-behind for a WPF user control whose layout, controls and bindings are all defined in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.POTextMaintainer
{
    public partial class AddEditPOTextView : UserControl
    {
        public AddEditPOTextView()
        {
            // Any constructor code that touches named elements must come after this call.
            InitializeComponent();
        }
    }
}

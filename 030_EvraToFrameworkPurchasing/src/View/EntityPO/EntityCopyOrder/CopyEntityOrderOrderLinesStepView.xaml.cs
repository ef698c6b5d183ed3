/*
 * A WPF user control whose code-behind only sets up the layout defined in its XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Common;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EntityCopyOrder
{
    /// <summary>
    /// Interaction logic for CopyEntityOrderOrderLinesStepView.xaml
    /// </summary>
    public partial class CopyEntityOrderOrderLinesStepView : UserControl
    {
        public CopyEntityOrderOrderLinesStepView()
        {
            // Creates the elements declared in the XAML and attaches them to this control.
            InitializeComponent();
        }
    }

}

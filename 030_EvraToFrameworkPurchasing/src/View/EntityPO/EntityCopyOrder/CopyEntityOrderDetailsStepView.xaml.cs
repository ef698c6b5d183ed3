/*
 * WPF code-behind for the copy-order details step, a UserControl with no logic of its own beyond
 * loading its XAML markup, so its layout and behavior come from that markup.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Input;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Data;

using EvraTo.Framework.Purchasing.ViewModel.EntityPO;
using EvraTo.Framework.Resource.Controls;

using Microsoft.Practices.Unity;

using Newtonsoft.Json;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EntityCopyOrder
{
    /// <summary>
    /// Interaction logic for CopyEntityOrderDetailsStepView.xaml
    /// </summary>
    public partial class CopyEntityOrderDetailsStepView : UserControl
    {
        public CopyEntityOrderDetailsStepView()
        {
            // Loads the XAML markup and builds the element tree; code that uses named elements
            // must follow this call.
            InitializeComponent();
        }
    }
}

/*
 * WPF code-behind for the entity order invoice screen, a UserControl whose constructor only loads
 * its XAML markup, leaving layout and behavior to that markup.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Input;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Data;

using EvraTo.Framework.Resource.Controls;

using Microsoft.Practices.Unity;

using Microsoft.Win32;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO;
using EvraTo.Framework.Purchasing.View.EntityPO.Shared;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Invoice
{
    /// <summary>
    /// Interaction logic for EntityOrderInvoiceView.xaml
    /// </summary>
    public partial class EntityOrderInvoiceView : UserControl
    {
        public EntityOrderInvoiceView()
        {
            // Loads the XAML markup and assigns named elements; any constructor code that uses
            // them must come after this call.
            InitializeComponent();
        }
    }
}

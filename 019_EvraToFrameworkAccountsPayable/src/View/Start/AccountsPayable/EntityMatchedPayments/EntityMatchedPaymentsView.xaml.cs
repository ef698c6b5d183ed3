/*
 * Code-behind for a WPF user control that holds no logic of its own; its constructor just builds
 * the control from the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.EntityMatchedPayments
{
    /// <summary>
    /// Interaction logic for EntityMatchedPaymentsView.xaml
    /// </summary>
    public partial class EntityMatchedPaymentsView : UserControl
    {
        #region "  Constructor"

        public EntityMatchedPaymentsView()
        {
            // InitializeComponent loads the compiled XAML and wires up its named elements, so any
            // code reaching those elements must run after this call.
            InitializeComponent();
            
        }

        #endregion
    }
}

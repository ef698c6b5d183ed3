/*
 * Code-behind for a WPF user control whose layout and bindings come from its XAML markup; this
 * part of the class adds nothing beyond loading that markup when the control is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ATCMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditATCMaintainerDetailDialogView.xaml
    /// </summary>
    public partial class AddEditATCMaintainerDetailDialogView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditATCMaintainerDetailDialogView()
        {
            // Loads the paired XAML and assigns the named elements, which stay null until this
            // call returns, so it has to stay first in the constructor.
            this.InitializeComponent();
        }
    }
}

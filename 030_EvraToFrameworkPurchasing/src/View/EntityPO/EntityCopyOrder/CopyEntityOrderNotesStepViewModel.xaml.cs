/*
 * WPF code-behind for the copy-order notes step; despite its name, the class is a UserControl, and
 * it only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Input;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Data;

using EvraTo.Framework.Purchasing.ViewModel.EntityPO;

using Microsoft.Practices.Unity;

using Newtonsoft.Json;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EntityCopyOrder
{
    /// <summary>
    /// Interaction logic for CopyEntityOrderNotesStepViewModel.xaml
    /// </summary>
    public partial class CopyEntityOrderNotesStepViewModel : UserControl
    {
        public CopyEntityOrderNotesStepViewModel()
        {
            // Builds the control from its XAML markup; named elements exist only after this call
            // returns.
            InitializeComponent();
        }
    }
}

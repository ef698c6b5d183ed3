/*
 * WPF code-behind for the issue-order screen, a UserControl that adds no logic of its own and only
 * loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Input;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Data;

using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO;

using Microsoft.Practices.Unity;

using Newtonsoft.Json;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Purchasing.View.EntityPO.IssueOrder
{
    /// <summary>
    /// Interaction logic for EntityIssueOrderView.xaml
    /// </summary>
    public partial class EntityIssueOrderView : UserControl
    {
        public EntityIssueOrderView()
        {
            // Builds the element tree from the XAML markup; named elements are usable only after
            // this call.
            InitializeComponent();
        }
    }
}

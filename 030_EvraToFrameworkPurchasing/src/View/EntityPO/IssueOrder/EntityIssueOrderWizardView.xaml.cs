/*
 * WPF code-behind for the issue-order wizard, a UserControl whose constructor only loads its XAML
 * markup, so its steps and navigation are defined in that markup.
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
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Telerik.Windows.Documents.Core.Fonts;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.IssueOrder
{
    /// <summary>
    /// Interaction logic for EntityIssueOrderWizardView.xaml
    /// </summary>
    public partial class EntityIssueOrderWizardView : UserControl
    {
        public EntityIssueOrderWizardView()
        {
            // Loads the XAML markup and creates the named elements; code that touches them must
            // run after this call.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF XAML view whose only logic is a constructor that builds the markup-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateRequisition
{
    /// <summary>
    /// Interaction logic for RequisitionDetailsWizardStepView.xaml
    /// </summary>
    public partial class RequisitionDetailsWizardStepView 
    {
        #region Constructor

        public RequisitionDetailsWizardStepView()
        {
            // Generated from the XAML part; it must run before any named element is used, or the
            // view stays empty.
            InitializeComponent();
        }

        #endregion .Constructor
    }
}

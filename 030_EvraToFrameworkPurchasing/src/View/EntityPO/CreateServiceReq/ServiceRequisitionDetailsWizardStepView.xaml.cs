/*
 * Code-behind for a service requisition wizard step. The layout and behaviour are declared in
 * XAML, and the class itself only constructs the control.
 */
using System.Windows;
using System.Windows.Controls;

using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;

using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateServiceReq
{
    /// <summary>
    /// Interaction logic for ServiceRequisitionDetailsWizardStepView.xaml
    /// </summary>
    public partial class ServiceRequisitionDetailsWizardStepView : UserControl
    {
        #region --  Constructors  --

        public ServiceRequisitionDetailsWizardStepView()
        {
            // Parses the XAML and assigns named elements to their fields, so any code added to
            // this constructor must come after this call.
            InitializeComponent();
        }

        #endregion
    }
}

using System.Windows;
using System.Windows.Controls;

using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;

using EvraTo.DataServices.Shared.EntityPO;
using EvraTo.Framework.Common.Constants;
using EvraTo.Framework.Common.Container;
using EvraTo.Framework.Common.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Resource.Messages;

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
            // Every lookup, combo box and date picker is addressed by its x:Name, so renaming one
            // in the XAML breaks whatever wires it up by name.
            InitializeComponent();
        }

        #endregion
    }
}

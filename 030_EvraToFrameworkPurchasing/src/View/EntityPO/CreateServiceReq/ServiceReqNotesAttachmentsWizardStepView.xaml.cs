using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;

using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateServiceReq
{
    /// <summary>
    /// Interaction logic for ServiceReqNotesAttachmentsWizardStepView.xaml
    /// </summary>
    public partial class ServiceReqNotesAttachmentsWizardStepView : UserControl
    {
        #region --  Constructors  --

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceReqNotesAttachmentsWizardStepView"/> class.
        /// </summary>
        public ServiceReqNotesAttachmentsWizardStepView()
        {
            // The toolbar buttons, grid columns and context menu are empty in the XAML; their
            // content and commands must be set from outside using these names.
            InitializeComponent();
        }

        #endregion
    }
}

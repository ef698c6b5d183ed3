/*
 * WPF code-behind for a user control that is built from its XAML markup and handles hyperlink
 * navigation requests by passing the hyperlink to a shared helper.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Map;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.WHFreightOrder
{
    /// <summary>
    /// Interaction logic for WHSelectDeliveryWizardStepView.xaml
    /// </summary>
    public partial class WHSelectDeliveryWizardStepView : UserControl
    {
        public WHSelectDeliveryWizardStepView()
        {
            // Required to initialize variables
            this.InitializeComponent();
        }

        /// <summary>
        /// The sender is cast to Hyperlink, so this handler suits only hyperlink sources. The event
        /// arguments are not read, and the helper works from the hyperlink itself.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(Object sender, RequestNavigateEventArgs eventArgs)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink) sender);
        }
    }
}

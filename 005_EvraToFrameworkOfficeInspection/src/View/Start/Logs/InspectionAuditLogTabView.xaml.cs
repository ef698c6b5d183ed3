/*
 * Code-behind for a WPF user control whose only behaviour is to load its paired XAML layout when
 * it is constructed.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.OfficeInspection.ViewModel;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Resource.Properties;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Logs
{
    /// <summary>
    /// Interaction logic for InspectionAuditLogTabView.xaml
    /// </summary>
    public partial class InspectionAuditLogTabView : UserControl
    {
        public InspectionAuditLogTabView()
        {
            // Builds the visual tree and connects the handlers declared in the markup; fields for
            // elements named in the XAML stay null until this returns.
            InitializeComponent();
        }
    }
}

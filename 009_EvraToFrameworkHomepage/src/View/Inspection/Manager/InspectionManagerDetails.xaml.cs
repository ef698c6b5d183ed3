/*
 * Code-behind for a plain user control whose layout is defined entirely in its XAML. The
 * constructor only loads that markup and adds no state, event handlers or service calls of its
 * own.
 */
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Services.Default;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Homepage.View.Inspection.Manager
{
    /// <summary>
    /// Interaction logic for InspectionManagerDetails.xaml
    /// </summary>
    public partial class InspectionManagerDetails : UserControl
    {
        public InspectionManagerDetails()
        {
            InitializeComponent();
        }
    }
}

/*
 * Partial WPF user control class whose other half is generated from its XAML markup; construction
 * does nothing beyond loading that markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using System.Data.SqlTypes;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    public partial class EventsView : UserControl
    {
        public EventsView()
        {
            // Must run before any named XAML element is used, since those fields are assigned
            // during this call.
            InitializeComponent();
        }
    }
}

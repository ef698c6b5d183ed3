/*
 * Code-behind for a XAML view: the class adds no logic of its own and, when constructed, only
 * builds the element tree its markup declares.
 */
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.Linq;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.Summary;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model.Shapes;
using System.Diagnostics.Eventing.Reader;
using System.Net.Mail;

namespace EvraTo.Framework.Purchasing.View.Start.Summary
{
    /// <summary>
    /// Interaction logic for SummaryView.xaml
    /// </summary>
    public partial class SummaryView
    {
        /// <summary>
        /// This parameterless constructor is the class's only member shown here, so the view does
        /// nothing beyond what its XAML declares.
        /// </summary>
        public SummaryView()
        {
            // Builds the elements declared in SummaryView.xaml into this instance; code that uses
            // named XAML elements must run after this call, because those fields are unset before
            // it.
            InitializeComponent();
        }
    }
}

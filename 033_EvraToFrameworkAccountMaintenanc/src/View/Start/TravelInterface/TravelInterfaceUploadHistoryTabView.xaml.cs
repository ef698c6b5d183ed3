/*
 * Code-behind for a WPF user control; all of its visible content comes from its XAML, which the
 * constructor loads.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;

    using EvraTo.Framework.Common;

    using ResourceString = EvraTo.Framework.Resource.Properties.Resources;

    public partial class TravelInterfaceUploadHistoryTabView : UserControl
    {
        public TravelInterfaceUploadHistoryTabView()
        {
            // Builds the element tree from the paired markup; any handler wiring or field access
            // added to this constructor must come after this call.
            this.InitializeComponent();
        }
    }
}

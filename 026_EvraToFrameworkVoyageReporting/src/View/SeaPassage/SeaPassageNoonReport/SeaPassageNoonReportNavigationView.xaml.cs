/*
 * Backs a WPF user control that has no logic of its own; the constructor only builds the control's
 * visual tree from its matching XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using EvraTo.Framework.VoyageReporting.ViewModel;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows.Resources;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Controls.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Rtf;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportNavigationView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportNavigationView : UserControl
    {
         public SeaPassageNoonReportNavigationView()
        {
            // Loads the XAML half of this partial class, so any code that uses named elements from
            // the markup must come after this call or those fields are still null.
            InitializeComponent();
        }
    }
}

/*
 * Prepares the description box of the drill and campaign details view. Only the HTML format is
 * registered, and spell checking is turned off.
 */
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.UI.Layers;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    public partial class DrillsAndCampaignsMaintainerDetailsView : UserControl
    {
        #region Constructor

        public DrillsAndCampaignsMaintainerDetailsView()
        {
            // This is the same static manager the purpose tab view sets, and the HTML provider is
            // registered before InitializeComponent builds the box.
            DocumentFormatProvidersManager.AutomaticallyLoadFormatProviders = false;
            DocumentFormatProvidersManager.RegisterFormatProvider(new HtmlFormatProvider());

            InitializeComponent();

            if (RichTextBoxDescription != null)
            {
                RichTextBoxDescription.UILayersBuilder = new UILayersBuilder();
                RichTextBoxDescription.IsSpellCheckingEnabled = false;
            }
        }

        #endregion
    }
}

/*
 * Prepares the rich text box on the drill purpose description tab. It registers the HTML and
 * plain-text formats and gives the spell checker English dictionaries for three cultures.
 */
using System.Globalization;
using System.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.UI.Layers;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    public partial class DrillPurposeDescriptionTabView : UserControl
    {
        public DrillPurposeDescriptionTabView()
        {
            // The manager is static, so switching off automatic loading and registering providers
            // here applies to the whole process, not just this control.
            DocumentFormatProvidersManager.AutomaticallyLoadFormatProviders = false;
            DocumentFormatProvidersManager.RegisterFormatProvider(new HtmlFormatProvider());
            DocumentFormatProvidersManager.RegisterFormatProvider(new TxtFormatProvider());

            InitializeComponent();

            if (RichTextBoxDescription != null)
            {
                RichTextBoxDescription.UILayersBuilder = new UILayersBuilder();

                DocumentSpellChecker spellChecker = RichTextBoxDescription.SpellChecker as DocumentSpellChecker;
                spellChecker.AutomaticallyLoadDefaultDictionaries = false;
                // The same US dictionary type backs en-US, en-GB and en-IN, so text in any of
                // these cultures is checked against US spelling.
                spellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-US"));
                spellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-GB"));
                spellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-IN"));

            }
        }
    }
}

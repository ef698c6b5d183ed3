/*
 * Prepares the crew meeting guidelines editor: before its XAML content is built, it turns off
 * automatic format provider loading and registers HTML and plain text providers, then, if the rich
 * text box exists, gives it a new UI layers builder and a spell checker with dictionaries added by
 * hand.
 */
using System.Globalization;
using System.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.UI.Layers;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DocumentMaintainer
{
    /// <summary>
    /// UpdateCrewMeetingGuidelinesView
    /// </summary>
    public partial class UpdateCrewMeetingGuidelinesView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateCrewMeetingGuidelinesView"/> class.
        /// </summary>
        public UpdateCrewMeetingGuidelinesView()
        {
            // Provider setup runs before InitializeComponent, so the HTML and text providers are
            // registered before the rich text box is created.
            DocumentFormatProvidersManager.AutomaticallyLoadFormatProviders = false;
            DocumentFormatProvidersManager.RegisterFormatProvider(new HtmlFormatProvider());
            DocumentFormatProvidersManager.RegisterFormatProvider(new TxtFormatProvider());
            this.InitializeComponent();
            if (this.RichTextBoxCrewMeetingGuidelines != null)
            {
                this.RichTextBoxCrewMeetingGuidelines.UILayersBuilder = new UILayersBuilder();
                DocumentSpellChecker documentSpellChecker = this.RichTextBoxCrewMeetingGuidelines.SpellChecker as DocumentSpellChecker;
                // Default dictionaries are switched off, so the checker relies on the three added
                // below.
                documentSpellChecker.AutomaticallyLoadDefaultDictionaries = false;
                documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-US"));
                // The British and Indian English cultures get the same US English dictionary type,
                // so they check against US spellings.
                documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-GB"));
                documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-IN"));
            }
        }
    }
}

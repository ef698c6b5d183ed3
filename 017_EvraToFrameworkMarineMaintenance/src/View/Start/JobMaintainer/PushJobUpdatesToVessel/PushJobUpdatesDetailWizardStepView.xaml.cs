/*
 * Prepares the description editor for a wizard step. Document format providers are limited to HTML
 * and plain text before the XAML builds the editor. The editor then gets a UI layers builder and a
 * spell checker loaded with the English dictionary for three cultures.
 */
using System.Globalization;
using System.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.UI.Layers;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JobMaintainer.PushJobUpdatesToVessel
{
    /// <summary>
    /// Interaction logic for PushJobUpdatesDetailWizardStepView.xaml
    /// </summary>
    public partial class PushJobUpdatesDetailWizardStepView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PushJobUpdatesDetailWizardStepView"/> class.
        /// </summary>
        public PushJobUpdatesDetailWizardStepView()
        {
            // These are static settings shared across the process, and they are applied before
            // InitializeComponent so the editor created from XAML starts with only these
            // providers.
            DocumentFormatProvidersManager.AutomaticallyLoadFormatProviders = false;
            DocumentFormatProvidersManager.RegisterFormatProvider(new HtmlFormatProvider());
            DocumentFormatProvidersManager.RegisterFormatProvider(new TxtFormatProvider());
            InitializeComponent();
            // If the named editor is absent, the setup below is skipped.
            if (this.RichTextBoxDescription == null) return;

            this.RichTextBoxDescription.UILayersBuilder = new UILayersBuilder();
            DocumentSpellChecker documentSpellChecker = this.RichTextBoxDescription.SpellChecker as DocumentSpellChecker;
            documentSpellChecker.AutomaticallyLoadDefaultDictionaries = false;
            // The same US-English dictionary type is registered for the en-GB and en-IN cultures
            // too, so those cultures are checked against US spelling.
            documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-US"));
            documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-GB"));
            documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-IN"));
        }

    }
}

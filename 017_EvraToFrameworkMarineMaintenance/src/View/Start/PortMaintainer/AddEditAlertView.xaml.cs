/*
 * Code-behind for a WPF user control holding a Telerik rich text description editor; the
 * constructor switches off automatic discovery of document format providers and registers only
 * HTML and plain-text ones, then builds the view and gives the editor a layers builder and a spell
 * checker.
 */
using System.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.UI.Layers;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditAlertView.xaml
    /// </summary>
    public partial class AddEditAlertView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditAlertView"/> class.
        /// </summary>
        public AddEditAlertView()
        {
            // These settings come before InitializeComponent, so they are in place before the
            // editor declared in XAML is created.
            DocumentFormatProvidersManager.AutomaticallyLoadFormatProviders = false;
            DocumentFormatProvidersManager.RegisterFormatProvider(new HtmlFormatProvider());
            DocumentFormatProvidersManager.RegisterFormatProvider(new TxtFormatProvider());

            this.InitializeComponent();
            // The editor setup below runs only when the named editor exists.
            if (RichTextBoxDescription != null)
            {
                RichTextBoxDescription.UILayersBuilder = new UILayersBuilder();
                var spellChecker = RichTextBoxDescription.SpellChecker as DocumentSpellChecker;
                // With default dictionaries off, spelling is checked only against the dictionaries
                // added next.
                spellChecker.AutomaticallyLoadDefaultDictionaries = false;
                spellChecker.AddDictionary(new RadEn_USDictionary(), new System.Globalization.CultureInfo("en-US"));
                // The en-GB and en-IN cultures get the same US dictionary, so text under those
                // cultures is checked against US spellings.
                spellChecker.AddDictionary(new RadEn_USDictionary(), new System.Globalization.CultureInfo("en-GB"));
                spellChecker.AddDictionary(new RadEn_USDictionary(), new System.Globalization.CultureInfo("en-IN"));
            }
        }
    }
}

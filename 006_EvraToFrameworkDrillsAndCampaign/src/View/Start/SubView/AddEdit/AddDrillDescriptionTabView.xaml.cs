/*
 * Sets up a rich text editor for a description. Before the XAML loads, it narrows the process-wide
 * document format providers to HTML and plain text. Once the editor exists, it gives the editor a
 * new UI layers builder and a spell checker that uses only dictionaries added here.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.UI.Layers;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.AddEdit
{
    /// <summary>
    /// Interaction logic for AddDrillDescriptionTabView.xaml
    /// </summary>
    public partial class AddDrillDescriptionTabView : UserControl
    {
        public AddDrillDescriptionTabView()
        {
            // The provider manager is static, so this affects the whole process. Turning off
            // automatic loading first means only the providers registered below are available for
            // import and export.
            DocumentFormatProvidersManager.AutomaticallyLoadFormatProviders = false;
            DocumentFormatProvidersManager.RegisterFormatProvider(new HtmlFormatProvider());
            DocumentFormatProvidersManager.RegisterFormatProvider(new TxtFormatProvider());

            /* Spell Checker Configuration START */
            InitializeComponent();
            // The null check keeps the setup from running if the XAML did not create the named
            // editor.
            if (RichTextBoxDescription != null)
            {
                RichTextBoxDescription.UILayersBuilder = new UILayersBuilder();

                DocumentSpellChecker documentSpellChecker = RichTextBoxDescription.SpellChecker as DocumentSpellChecker;
                // Default dictionaries are turned off so that spell checking uses only the three
                // cultures added below.
                documentSpellChecker.AutomaticallyLoadDefaultDictionaries = false;
                // The same US English word list is registered under en-US, en-GB and en-IN, so
                // British and Indian English text is checked against US spellings.
                documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new System.Globalization.CultureInfo("en-US"));
                documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new System.Globalization.CultureInfo("en-GB"));
                documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new System.Globalization.CultureInfo("en-IN"));
                /* Spell Checker Configuration END */
            }
        }
    }
}

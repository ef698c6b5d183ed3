/*
 * Prepares the description rich text box before and after the XAML loads: it limits the document
 * format providers to HTML and plain text, then gives the box a new UI layers builder and a spell
 * checker with one dictionary type under three English cultures.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.UI.Layers;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Interaction logic for JobsMaintainerDetailsTabView.xaml
    /// </summary>
    public partial class JobsMaintainerDetailsTabView
    {
        #region Constructor

        public JobsMaintainerDetailsTabView()
        {
            // These calls go to a static manager, so the provider set is not scoped to this view
            // instance.
            DocumentFormatProvidersManager.AutomaticallyLoadFormatProviders = false;

            DocumentFormatProvidersManager.RegisterFormatProvider(new HtmlFormatProvider());
            DocumentFormatProvidersManager.RegisterFormatProvider(new TxtFormatProvider());

            InitializeComponent();

            if (!ReferenceEquals(RichTextBoxDescription, null))
            {
                RichTextBoxDescription.UILayersBuilder = new UILayersBuilder();
                var spellChecker = RichTextBoxDescription.SpellChecker as DocumentSpellChecker;
                // With defaults off, only the dictionaries added below are used.
                spellChecker.AutomaticallyLoadDefaultDictionaries = false;
                spellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-US"));
                // The same US dictionary class backs en-GB and en-IN, so those cultures are
                // checked against its spellings.
                spellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-GB"));
                spellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-IN"));
            }
        }
        #endregion Constructor
    }
}

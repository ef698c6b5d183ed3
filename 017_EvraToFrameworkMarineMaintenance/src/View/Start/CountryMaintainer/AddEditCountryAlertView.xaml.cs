/*
 * Sets up a WPF user control holding a Telerik rich text box: before the XAML loads, it turns off
 * automatic format provider discovery and registers HTML and plain text providers, then gives the
 * description box a new layers builder and English spell-check dictionaries.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.UI.Layers;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    public partial class AddEditCountryAlertView : UserControl
    {
        public AddEditCountryAlertView()
        {
            // This setting is static, so it applies to every rich text box in the process, not
            // just this control.
            DocumentFormatProvidersManager.AutomaticallyLoadFormatProviders = false;

            DocumentFormatProvidersManager.RegisterFormatProvider(new HtmlFormatProvider());
            DocumentFormatProvidersManager.RegisterFormatProvider(new TxtFormatProvider());
            InitializeComponent();


            if (this.RichTextBoxDescription != null)
            {
                this.RichTextBoxDescription.UILayersBuilder = new UILayersBuilder();

                DocumentSpellChecker documentSpellChecker = this.RichTextBoxDescription.SpellChecker as DocumentSpellChecker;
                documentSpellChecker.AutomaticallyLoadDefaultDictionaries = false;

                // Each of the three cultures gets its own instance of the same US English
                // dictionary type.
                documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-US"));
                documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-GB"));
                documentSpellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-IN"));
            }
        }        
    }
}

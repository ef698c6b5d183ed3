/*
 * Configures the Telerik rich text box named RichTextBoxDescription in the XAML and reacts to
 * ribbon contextual groups becoming visible. The constructor builds the markup first, then sets
 * the box's UI layers and spell-check dictionaries. The visibility handler changes header/footer
 * edit mode when the "Header & Footer Tools" group appears.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileViewers
{
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents;
    using Telerik.Windows.Documents.Model;
    using Telerik.Windows.Documents.Proofing;
    using Telerik.Windows.Documents.RichTextBoxCommands;
    using Telerik.Windows.Documents.UI.Layers;

    public partial class WordDocumentProcessingView : UserControl
    {
        public WordDocumentProcessingView()
        {
            this.InitializeComponent();
            // Setup is skipped entirely when the named rich text box was not created by the
            // markup.
            if (this.RichTextBoxDescription != null)
            {
                this.RichTextBoxDescription.UILayersBuilder = new UILayersBuilder();
                DocumentSpellChecker spellChecker = this.RichTextBoxDescription.SpellChecker as DocumentSpellChecker;
                // With automatic default loading off, the checker relies on the dictionaries added
                // below.
                spellChecker.AutomaticallyLoadDefaultDictionaries = false;
                // The same US English dictionary is registered for en-US, en-GB and en-IN, so all
                // three cultures share one word list.
                spellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-US"));
                spellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-GB"));
                spellChecker.AddDictionary(new RadEn_USDictionary(), new CultureInfo("en-IN"));
            }
        }

        private void RadRibbonGroup_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Acts only when a contextual group turns visible, the box is not already in
            // header/footer mode, and the header text matches exactly.
            if (sender is RadRibbonContextualGroup && (bool)e.NewValue)
                if (this.RichTextBoxDescription != null && !this.RichTextBoxDescription.IsInHeaderFooterEditMode)
                    if (((RadRibbonContextualGroup)sender).Header.ToString().Equals("Header & Footer Tools"))
                    {
                        // The edit-mode flag is set first, and then the exit command runs with the
                        // box as its parameter.
                        this.RichTextBoxDescription.IsInHeaderFooterEditMode = true;
                        this.RichTextBoxDescription.Commands.ExitHeaderFooterEditModeCommand.Execute(this.RichTextBoxDescription);
                    }
        }
    }
}

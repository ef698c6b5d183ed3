// Stand-in for the Telerik rich-text spell checker (Telerik.Windows.Documents.Proofing): it keeps the
// dictionaries added per culture; the checking itself is WPF's, switched on by
// RadRichTextBox.IsSpellCheckingEnabled.
using System.Collections.Generic;
using System.Globalization;

namespace Telerik.Windows.Documents.Proofing
{
    public interface ISpellChecker
    {
    }

    public interface IWordDictionary
    {
    }

    public class DocumentSpellChecker : ISpellChecker
    {
        private readonly Dictionary<CultureInfo, IWordDictionary> dictionaries = new Dictionary<CultureInfo, IWordDictionary>();

        public bool AutomaticallyLoadDefaultDictionaries { get; set; } = true;

        public void AddDictionary(IWordDictionary dictionary, CultureInfo culture)
        {
            this.dictionaries[culture ?? CultureInfo.InvariantCulture] = dictionary;
        }
    }

    /// <summary>The en-US word dictionary.</summary>
    public class RadEn_USDictionary : IWordDictionary
    {
    }
}

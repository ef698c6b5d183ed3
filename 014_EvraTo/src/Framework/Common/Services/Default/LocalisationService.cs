/*
 * Keeps one XML string table, embedded in the assembly, and looks up text by section and key. The
 * constructor loads the English table; setting Locale reloads the table and then raises
 * LocaleChanged so listeners can read text again. Lookups ignore case and return the key with a
 * marker suffix instead of throwing when a section or key is missing.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace EvraTo.Framework.Common.Services.Default
{
    public class LocalisationService : ILocalisationService
    {
        /// <summary>
        /// The empty delegate lets OnLocaleChanged raise the event without a null check.
        /// </summary>
        public event EventHandler<EventArgs> LocaleChanged = delegate { };

        private XElement _currentFile;

        public XElement CurrentFile
        {
            get { return _currentFile; }
        }

        private Locales _locale;

        public Locales Locale
        {
            get { return _locale; }
            // Every assignment reloads and raises the event, even when the value is unchanged.
            set
            {
                _locale = value;
                OnLocaleChanged();
            }
        }

        public LocalisationService()
        {
            _currentFile = LoadLocalisationFile("English.xml");
        }

        private void OnLocaleChanged()
        {
            switch (Locale)
            {
                case Locales.English:
                    _currentFile = LoadLocalisationFile("English.xml");
                    break;
                default:
                    // Any locale other than English throws here, so LocaleChanged is not raised
                    // for it.
                    throw new ArgumentOutOfRangeException();
            }
            LocaleChanged(this, EventArgs.Empty);
        }

        public string Localise(string section, string key)
        {
            return FindLocalisation(CurrentFile, section, key);
        }

        private string FindLocalisation(XElement file, string section, string key)
        {
            // The first Section whose Name matches wins; for example, Localise("MENU", "save")
            // matches Name="Menu", and if no section matches it returns "save(Section not
            // recognised)".
            var sectionNode = file.Elements("Section").FirstOrDefault(x => string.Equals(x.Attribute("Name").Value, section, StringComparison.CurrentCultureIgnoreCase));
            if (sectionNode != null)
            {
                var keyNode = sectionNode.Elements().FirstOrDefault(x => string.Equals(x.Attribute("Key").Value, key, StringComparison.CurrentCultureIgnoreCase));
                return keyNode != null ? keyNode.Attribute("Value").Value : key + "(Key not recognised)";
            }
            else
                return key + "(Section not recognised)";
        }

        private XElement LoadLocalisationFile(string filename)
        {
            XElement file; 
            // The resource name is "ViewPrototypes.Localisation." plus the file name, looked up in
            // the assembly of the object's runtime type.
            using (var stream = GetType().Assembly.GetManifestResourceStream("ViewPrototypes.Localisation." + filename))
            {
                file = XElement.Load(stream);
            }
            return file;
        }
    }
}

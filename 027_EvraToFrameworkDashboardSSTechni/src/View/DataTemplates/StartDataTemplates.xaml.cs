using System.Windows;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View.DataTemplates
{
    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates : ResourceDictionary
    {
        /// <summary>
        /// No InitializeComponent call, so the XAML entries only take effect if the runtime loads
        /// them.
        /// </summary>
        public StartDataTemplates()
        {
        }
    }
}

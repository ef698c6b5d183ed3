namespace EvraTo.Framework.DocumentManager.View.Start.DataTemplates
{
    using System.Windows;

    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates : ResourceDictionary
    {
        /// <summary>
        /// Empty dictionary with no InitializeComponent call; it adds no resources.
        /// </summary>
        public StartDataTemplates()
        {
        }
    }
}

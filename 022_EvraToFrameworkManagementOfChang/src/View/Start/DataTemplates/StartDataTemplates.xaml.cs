using System.Windows;

namespace EvraTo.Framework.ManagementOfChange.View.Start.DataTemplates
{
    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates : ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent is never called here, so the dictionary's XAML entries are not
        /// loaded by this constructor.
        /// </summary>
        public StartDataTemplates()
        {
       }
   }
}

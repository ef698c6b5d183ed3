using System.Windows;

namespace EvraTo.Framework.Crew.View.Start.DataTemplates
{
    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates : ResourceDictionary
    {
        /// <summary>
        /// StartDataTemplates.StartDataTemplates
        /// </summary>
        public StartDataTemplates()
        {
        }
    }
}

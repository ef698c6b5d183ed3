/*
 * Code-behind that lets this XAML resource dictionary be constructed from code.
 */
using System.Windows;

namespace EvraTo.Framework.RiskManager.View.Start.DataTemplates
{
    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates : ResourceDictionary
    {
        public StartDataTemplates()
        {
            // Without this call the dictionary would hold none of its declared resources.
            InitializeComponent();
        }
    }
}

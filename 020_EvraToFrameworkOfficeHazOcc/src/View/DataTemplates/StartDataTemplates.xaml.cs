/*
 * A ResourceDictionary with code-behind, so InitializeComponent loads its XAML resources when the
 * dictionary is instantiated.
 */
using System.Windows;

namespace EvraTo.Framework.OfficeHazOcc.View.DataTemplates
{
    public partial class StartDataTemplates : ResourceDictionary
    {
        public StartDataTemplates()
        {
            InitializeComponent();
        }
    }
}

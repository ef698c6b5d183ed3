/*
 * Code-behind that only loads the XAML for HazardousOccurrencesMaxView, which ModuleInit registers
 * by name.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View
{
    public partial class HazardousOccurrencesMaxView : UserControl
    {
        public HazardousOccurrencesMaxView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a user control whose content is defined entirely in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AutoLog.View.AISSeaRoutes
{
    public partial class AISSeaRoutesView : UserControl
    {
        public AISSeaRoutesView()
        {
            InitializeComponent();
        }
    }
}

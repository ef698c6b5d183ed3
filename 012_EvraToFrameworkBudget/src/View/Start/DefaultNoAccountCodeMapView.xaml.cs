/*
 * Partial code-behind whose constructor only calls InitializeComponent to build the controls
 * declared in its XAML.
 */
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Budget.View.Start
{
    /// <summary>
    /// Interaction logic for DefaultNoAccountCodeMapView.xaml
    /// </summary>
    public partial class DefaultNoAccountCodeMapView
    {
        public DefaultNoAccountCodeMapView()
        {
            InitializeComponent();
        }
    }
}

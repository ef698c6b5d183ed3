/*
 * Code-behind for a view whose constructor only loads its XAML markup.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.CriticalSpares
{
    public partial class CriticalSparesMaxView
    {
        public CriticalSparesMaxView()
        {
            InitializeComponent();
        }
    }
}

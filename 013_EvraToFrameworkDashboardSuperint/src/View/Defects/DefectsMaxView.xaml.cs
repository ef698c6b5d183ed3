/*
 * Code-behind for a view whose constructor only loads its XAML markup.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.Defects
{
    public partial class DefectsMaxView
    {
        public DefectsMaxView()
        {
            InitializeComponent();
        }
    }
}

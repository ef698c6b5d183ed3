using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Interaction logic for CategoriesTabView.xaml
    /// </summary>
    public partial class CategoriesTabView : UserControl
    {
        #region << Constructors >>
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CategoriesTabView()
        {
            // Loads the toolbar, action buttons and grid from the XAML; the named fields stay null
            // before this call, so it must come first.
            InitializeComponent();
        }
        #endregion
    }
}

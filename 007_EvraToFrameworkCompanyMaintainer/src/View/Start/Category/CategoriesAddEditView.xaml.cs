using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.Category
{
    /// <summary>
    /// CategoriesAddEditView
    /// </summary>
    public partial class CategoriesAddEditView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriesAddEditView"/> class.
        /// </summary>
        public CategoriesAddEditView()
        {
            // InitializeComponent builds the controls declared in the XAML; named fields stay null
            // until it has run, so later constructor code belongs after it.
            InitializeComponent();
        }
    }
}

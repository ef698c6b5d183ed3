namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    /// <summary>
    /// Interaction logic for AddEditSubCategoryView.xaml
    /// </summary>
    public partial class AddEditSubCategoryView
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AddEditSubCategoryView class.
        /// </summary>
        public AddEditSubCategoryView()
        {
            // Builds the sub-category form from XAML. Named elements can be reached only after
            // this call returns.
            this.InitializeComponent();
        }

        #endregion
    }
}

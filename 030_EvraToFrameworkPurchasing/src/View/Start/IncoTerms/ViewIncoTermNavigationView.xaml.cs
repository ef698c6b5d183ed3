namespace EvraTo.Framework.Purchasing.View.Start.IncoTerms
{
    /// <summary>
    /// This class has logic only for interaction between controls.
    /// </summary>
    /// <remarks>
    /// No business logic should be put here.
    /// </remarks>
    public partial class ViewIncoTermNavigationView
    {
        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewIncoTermNavigationView"/> class.
        /// </summary>
        public ViewIncoTermNavigationView()
        {
            // All three text boxes are declared read-only in XAML, so this view only displays the
            // trade term.
            InitializeComponent();
        }
        #endregion
    }
}

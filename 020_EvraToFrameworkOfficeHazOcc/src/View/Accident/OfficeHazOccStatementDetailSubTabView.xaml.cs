namespace EvraTo.Framework.OfficeHazOcc.View.Accident
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OfficeHazOccStatementDetailSubTabView.xaml
    /// </summary>
    public partial class OfficeHazOccStatementDetailSubTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccStatementDetailSubTabView"/> class.
        /// </summary>
        public OfficeHazOccStatementDetailSubTabView()
        {
            // Builds the statement sub-tab's controls from its XAML. Code added here that uses
            // those controls must follow this line.
            InitializeComponent();
        }

        #endregion
    }
}

namespace EvraTo.Framework.RiskManager.View
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for StartViewTemp.xaml
    /// </summary>
    public partial class StartViewTemp : UserControl
    {

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="StartViewTemp"/> class.
        /// </summary>
        public StartViewTemp()
        {
            // StartViewTemp is never registered in RegisterViews, so the module service cannot
            // open it by key.
            InitializeComponent();
        }

        #endregion
    }
}

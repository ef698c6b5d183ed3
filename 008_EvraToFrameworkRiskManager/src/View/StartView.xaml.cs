namespace EvraTo.Framework.RiskManager.View
{
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;

    /// <summary>
    /// StartView
    /// </summary>
    public partial class StartView : UserControl
    {
        /// <summary>
        /// Start view defaut constructor
        /// </summary>
        public StartView()
        {
            // This screen has no view model of its own, because RegisterViews registers StartView
            // without one.
            InitializeComponent();
        }
    }
}

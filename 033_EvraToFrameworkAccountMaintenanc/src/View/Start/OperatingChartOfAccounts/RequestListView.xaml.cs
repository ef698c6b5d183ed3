using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for RequestListView.xaml
    /// </summary>
    public partial class RequestListView : UserControl
    {
        #region DependencyProperty

        /// <summary>
        /// Holds the height that the click handler copies onto PathDropDownRequestList each time it
        /// is clicked. The default is 0.0, so a value must be set or bound, otherwise that height
        /// is set to zero.
        /// </summary>
        public static readonly DependencyProperty DropDownHeightProperty = DependencyProperty.Register("DropDownHeight",
            typeof(double),
            typeof(RequestListView),
            new PropertyMetadata(default(double)));
        /// <summary>
        ///     Gets or sets the DropDownHeight.
        /// </summary>
        public double DropDownHeight
        {
            // Reads through the dependency property, so values set in XAML, by binding or by style
            // are returned.
            get { return (double)GetValue(DropDownHeightProperty); }
            set { SetValue(DropDownHeightProperty, value); }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the RequestListView class
        /// </summary>
        public RequestListView()
        {
            // Must run before any click, because the handler uses PathDropDownRequestList, which
            // is created here.
            InitializeComponent();
        }

        //to restore the DropDownHeight property of the PathDropdown control
        private void PathDropDownWorkingList_OnClick(object sender, RoutedEventArgs e)
        {
            ((RadDropDownButton)PathDropDownRequestList).DropDownHeight = DropDownHeight;
        }
    }
}

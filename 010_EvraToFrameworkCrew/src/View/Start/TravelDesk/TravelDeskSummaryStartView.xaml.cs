using System.Windows.Input;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelDesk
{
    /// <summary>
    /// Interaction logic for TravelDeskSummaryStartView.xaml
    /// </summary>
    public partial class TravelDeskSummaryStartView
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of class <see cref="TravelDeskSummaryStartView"/>.
        /// </summary>
        public TravelDeskSummaryStartView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only Backspace is swallowed, so other keys behave as usual. Because this runs in the
        /// preview (tunneling) phase, setting Handled also stops the key from reaching child
        /// controls, which could otherwise navigate back.
        /// </summary>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }
        #endregion
    }
}

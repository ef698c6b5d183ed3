using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for OnboardCrewPersonalDetailNavigationView.xaml
    /// </summary>
    public partial class OnboardCrewPersonalDetailNavigationView : UserControl
    {
        #region Constructor
        public OnboardCrewPersonalDetailNavigationView()
        {
            // The copy handlers use TextBoxPCN, TextBoxCrewName and the menu items created here.
            // Those handlers can only run after this call.
            InitializeComponent();
        }
        #endregion

        #region private events
        /// <summary>
        /// Copies the PCN.
        /// </summary>
        /// <param name="sender">Sending UI control reference</param>
        /// <param name="e">Event Argument reference</param>
        private void ClickCopyPCN(object sender, RoutedEventArgs e)
        {
            // This copies only the selected text, not the whole crew number. The Opened handler
            // keeps this item disabled when the selection is empty.
            this.TextBoxPCN.Copy();
        }
        /// <summary>
        /// Open PCN context menu
        /// </summary>
        /// <param name="sender">Sending UI control reference</param>
        /// <param name="e">Event Argument reference</param>
        private void TextBoxPCNOpened(object sender, RoutedEventArgs e)
        {
            // The Copy item is enabled only while some text is selected. TextBox.Copy copies just
            // the selection, so with nothing selected the item would do nothing.
            if (this.TextBoxPCN.SelectedText == "")
                this.PCNItemCopy.IsEnabled = false;
            else
                this.PCNItemCopy.IsEnabled = true;
        }
        /// <summary>
        /// Open crew name context menu
        /// </summary>
        /// <param name="sender">Sending UI control reference</param>
        /// <param name="e">Event Argument reference</param>
        private void TextBoxCrewNameOpened(object sender, RoutedEventArgs e)
        {
            // This follows the same rule as the crew number menu: Copy is enabled only while some
            // of the name is selected.
            if (this.TextBoxCrewName.SelectedText == "")
                this.CrewNameItemCopy.IsEnabled = false;
            else
                this.CrewNameItemCopy.IsEnabled = true;
        }
        /// <summary>
        /// Copies the name of the crew.
        /// </summary>
        /// <param name="sender">Sending UI control reference</param>
        /// <param name="e">Event Argument reference</param>
        private void ClickCopyCrewName(object sender, RoutedEventArgs e)
        {
            this.TextBoxCrewName.Copy();
        }
        #endregion
   }
}

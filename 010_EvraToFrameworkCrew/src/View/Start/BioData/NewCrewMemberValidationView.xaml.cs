/*
 * Code-behind for a WPF user control built from XAML, with a handler for a text box's text
 * changes.
 */
namespace EvraTo.Framework.Crew.View.Start.BioData
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for NewCrewMemberValidationView.xaml
    /// </summary>
    public partial class NewCrewMemberValidationView : UserControl
    {
        #region HANDLER

        public NewCrewMemberValidationView()
        {
            // Creates the named XAML elements, including TextBoxPOB, so it must run before any
            // code touches them.
            this.InitializeComponent();
        }
        #endregion

        private void TextBoxPOB_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
    }
}

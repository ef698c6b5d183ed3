/*
 * Dialog code-behind that builds its content from XAML and swallows Backspace in a key handler,
 * leaving other keys alone.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls.Navigation;
using EvraTo.Framework.Resource;
using MetroControl = EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for CrewSearchExperianceDialogView.xaml
    /// </summary>
    public partial class CrewSearchExperianceDialogView : UserControl
    {
        #region Public Methods
        public CrewSearchExperianceDialogView()
        {
            this.InitializeComponent();
        }
        #endregion

        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marking only Backspace handled stops later handlers on the route from seeing it;
            // other keys keep Handled unchanged.
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }
    }
}

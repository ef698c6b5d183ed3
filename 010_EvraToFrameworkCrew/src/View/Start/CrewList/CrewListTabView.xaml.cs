/*
 * Code-behind for a WPF user control that builds its XAML-defined content on construction and
 * provides a key handler that swallows Backspace presses.
 */
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListTabView.xaml
    /// </summary>
    public partial class CrewListTabView : UserControl
    {
        #region --Constructor--

        public CrewListTabView()
        {
            InitializeComponent();
        }

        #endregion
                
        #region --UI Events--

        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Marking the preview event handled keeps child controls and ordinary KeyDown
                // handlers from acting on Backspace; every other key passes through unchanged.
                e.Handled = true;
            }
        }

        #endregion
    }
}

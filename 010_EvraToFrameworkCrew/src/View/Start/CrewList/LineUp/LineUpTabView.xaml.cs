/*
 * Code-behind for a WPF user control that loads its XAML-defined content and provides a key
 * handler that swallows Backspace presses.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for LineUpTabView.xaml
    /// </summary>
    public partial class LineUpTabView : UserControl
    {
        #region CONSTRUCTOR

        public LineUpTabView()
        {
            this.InitializeComponent();           
        }

        private void PreventBackSpaceOnPreviewKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Marking the event handled stops Backspace from reaching elements further along
                // the route, such as a focused text box.
                e.Handled = true;
            }
        }

        #endregion
    }
}

/*
 * Code-behind for a WPF user control; its constructor only builds the XAML-declared layout, with
 * no state or event handling here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonBreakInPassageView.xaml
    /// </summary>
    public partial class NoonBreakInPassageView : UserControl
    {
        #region Constructor

        public NoonBreakInPassageView()
        {
            // Builds the elements from the XAML, so named elements exist once construction ends.
            InitializeComponent();
        }

        #endregion
    }
}

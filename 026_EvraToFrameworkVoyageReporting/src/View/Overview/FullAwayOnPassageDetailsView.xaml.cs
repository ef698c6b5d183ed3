/*
 * WPF code-behind for a user control whose whole layout comes from its paired XAML markup.
 */
using System;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Overview
{
    /// <summary>
    /// Interaction logic for FullAwayOnPassageDetailsView.xaml
    /// </summary>
    [Obsolete("This class is not used anymore.")]
    public partial class FullAwayOnPassageDetailsView : UserControl
    {
        public FullAwayOnPassageDetailsView()
        {
            // Loads the XAML-declared element tree; any constructor code touching named elements
            // must come after this.
            this.InitializeComponent();
        }
    }
}

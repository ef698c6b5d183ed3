/*
 * WPF code-behind for a user control whose content is declared in its paired XAML markup.
 */
using System;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Overview
{
    /// <summary>
    /// Interaction logic for EndOfSeaPassageDetailsView.xaml
    /// </summary>
    [Obsolete("This class is not used anymore.")]
    public partial class EndOfSeaPassageDetailsView : UserControl
    {
        public EndOfSeaPassageDetailsView()
        {
            // Builds the elements declared in the XAML; named elements are null until this call
            // runs.
            this.InitializeComponent();
        }
    }
}

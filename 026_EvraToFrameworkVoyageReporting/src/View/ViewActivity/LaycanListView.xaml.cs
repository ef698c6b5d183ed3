/*
 * Code-behind for a WPF user control built solely from its XAML.
 */
using System;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.ViewActivity
{
    [Obsolete("This class is not used anymore.")]
    public partial class LaycanListView : UserControl
    {
        public LaycanListView()
        {
            // Instantiates the elements declared in the markup.
            InitializeComponent();
        }
    }
}

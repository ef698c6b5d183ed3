/*
 * Code-behind for a WPF user control. Its constructor only loads the content declared in the
 * matching XAML file.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditSeaPassageCommencedView.xaml
    /// </summary>
    public partial class AddEditSeaPassageCommencedView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditSeaPassageCommencedView()
        {
            // This builds the element tree from the XAML. It must run before any named element in
            // the view can be used.
            this.InitializeComponent();
        }
    }
}

using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.DragDrop;

namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{
    /// <summary>
    /// Interaction logic for DeckView.xaml
    /// </summary>
    public partial class DeckView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeckView"/> class.
        /// </summary>
        public DeckView()
        {
            // Loads the XAML; the heading, wind and wave canvases stay empty until something else
            // draws on them.
            this.InitializeComponent();
        }
    }
}

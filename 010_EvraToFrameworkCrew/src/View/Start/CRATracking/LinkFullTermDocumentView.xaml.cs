/*
 * Code-behind for a WPF user control whose only logic loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CRATracking
{
    public partial class LinkFullTermDocumentView : UserControl
    {
        public LinkFullTermDocumentView()
        {
            // Builds the elements declared in the paired XAML; named elements are null until this
            // runs.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a XAML-defined user control; construction just loads the markup, with no state
 * or extra logic.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Data.DataForm;

namespace EvraTo.Framework.Crew.View.Start.BioData
{
    /// <summary>
    /// Interaction logic for BioDataItemsView.xaml
    /// </summary>
    public partial class BioDataItemsView : UserControl
    {
        public BioDataItemsView()
        {
            this.InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control; it only constructs the visual tree described by its XAML.
 */
using Telerik.Windows.Controls.Primitives;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
    /// <summary>
    /// Interaction logic for AddEditShorePowerEventView.xaml
    /// </summary>
    public partial class AddEditShorePowerEventView : UserControl
    {
        public AddEditShorePowerEventView()
        {
            // Builds the XAML content and assigns any x:Name fields before the constructor
            // returns.
            InitializeComponent();
        }
    }
}

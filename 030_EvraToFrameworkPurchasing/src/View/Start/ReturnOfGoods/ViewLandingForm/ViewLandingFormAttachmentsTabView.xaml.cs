/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// Interaction logic for ViewLandingFormAttachmentsTabView.xaml
    /// </summary>
    public partial class ViewLandingFormAttachmentsTabView : UserControl
    {
        public ViewLandingFormAttachmentsTabView()
        {
            // Builds the visual tree from the markup; named elements are null until it runs.
            InitializeComponent();
        }
    }
}

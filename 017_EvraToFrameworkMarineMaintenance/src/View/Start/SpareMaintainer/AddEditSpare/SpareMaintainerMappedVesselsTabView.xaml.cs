/*
 * WPF user control code-behind whose constructor only loads the control's XAML, so all behaviour
 * lives in the markup and its bindings.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddEditSpare
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class SpareMaintainerMappedVesselsTabView : UserControl
    {
        #region Constructor

        public SpareMaintainerMappedVesselsTabView()
        {
            // Creates and connects the markup's elements; without this call the control would
            // render empty.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}

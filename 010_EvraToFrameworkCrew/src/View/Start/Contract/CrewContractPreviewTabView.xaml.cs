/*
 * Code-behind for a WPF user control whose constructor only loads the paired XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    public partial class CrewContractPreviewTabView : UserControl
    {
        public CrewContractPreviewTabView()
        {
            // Instantiates the markup-declared elements and hooks up any event handlers the XAML
            // names.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control; all layout and bindings come from its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    public partial class CrewContractFilipinoInfoSheetTabView : UserControl
    {
        public CrewContractFilipinoInfoSheetTabView()
        {
            // Creates the XAML-declared visual tree, so it must precede any access to named
            // elements.
            InitializeComponent();
        }
    }
}

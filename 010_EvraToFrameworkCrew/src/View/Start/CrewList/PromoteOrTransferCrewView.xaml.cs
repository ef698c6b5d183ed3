/*
 * WPF user control whose visible content is declared only in its XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for PromoteOrTransferCrewView.xaml
    /// </summary>
    public partial class PromoteOrTransferCrewView : UserControl
    {
        public PromoteOrTransferCrewView()
        {
            // Creates the elements declared in XAML; removing this call leaves the control blank.
            InitializeComponent();
        }
    }
}

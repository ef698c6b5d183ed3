/*
 * Code-behind for a WPF user control that adds no behaviour; the constructor only loads its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.MOCClosure
{
    /// <summary>
    /// Interaction logic for MOCClosureParticipatingIndividualsTabView.xaml
    /// </summary>
    public partial class MOCClosureParticipatingIndividualsTabView : UserControl          
    {

        public MOCClosureParticipatingIndividualsTabView()
        {
            // Must run before any named element of the view is used.
            InitializeComponent();      
        }
    }
}

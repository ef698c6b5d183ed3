/*
 * WPF user control whose only code is a constructor that loads its XAML-defined visual tree.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for LineUpCrewInfoDialogView.xaml
    /// </summary>
    public partial class LineUpCrewInfoDialogView : UserControl
    {
        public LineUpCrewInfoDialogView()
        {
            // Named XAML elements are null until this call creates them.
            InitializeComponent();
        }
    }
}

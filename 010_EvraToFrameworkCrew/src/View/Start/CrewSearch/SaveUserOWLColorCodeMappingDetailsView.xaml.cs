/*
 * Code-behind for a WPF user control; construction only builds the XAML layout, with no extra
 * logic here.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for SaveUserOWLColorCodeMappingDetailsView.xaml
    /// </summary>
    public partial class SaveUserOWLColorCodeMappingDetailsView : UserControl
    {
        public SaveUserOWLColorCodeMappingDetailsView()
        {
            // Creates the visual tree described by the matching XAML.
            InitializeComponent();
        }
    }
}

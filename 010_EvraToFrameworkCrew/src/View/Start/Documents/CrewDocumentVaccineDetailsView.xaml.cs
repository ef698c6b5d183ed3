/*
 * Code-behind for a WPF user control that only loads its XAML layout when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{

    /// <summary>
    /// Interaction logic for crewdocumentvaccinedetailsview.
    /// </summary>
    public partial class CrewDocumentVaccineDetailsView : UserControl
    {
        public CrewDocumentVaccineDetailsView()
        {
            // Builds the XAML-declared child elements; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}

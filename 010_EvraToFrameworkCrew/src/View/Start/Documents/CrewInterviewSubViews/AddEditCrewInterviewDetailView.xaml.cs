using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;
using System.Reflection;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents.CrewInterviewSubViews
{
    /// <summary>
    /// Interaction logic for AddEditCrewInterviewDetailView.xaml
    /// </summary>
    public partial class AddEditCrewInterviewDetailView : UserControl
    {
        /// <summary>
        /// AddEditCrewInterviewDetailView
        /// </summary>
        public AddEditCrewInterviewDetailView()
        {
            // Loads the interview detail layout from the XAML; named elements are null until this
            // runs, so any later setup must follow this call.
            InitializeComponent();
        }
    }
}

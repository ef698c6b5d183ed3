using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Base;
using EvraTo.Framework.Common.Module.HelperClasses;
using EvraTo.Framework.Crew.View.Base;
using static EvraTo.Framework.Common.Module.ExportMasterData.ExportProcessor;
using System.Reflection;
using EvraTo.Framework.Crew.If_Crew_Interview;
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

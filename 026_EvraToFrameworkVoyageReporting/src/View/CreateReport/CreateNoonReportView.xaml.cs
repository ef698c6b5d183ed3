#region

using System.Windows.Controls;
using Telerik.Windows.Controls;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.CreateReport
{
    /// <summary>
    /// Interaction logic for CreateNoonReportView.xaml
    /// </summary>
    public partial class CreateNoonReportView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateNoonReportView"/> class.
        /// </summary>
        public CreateNoonReportView()
        {
            // Named controls stay null until this loads the XAML.
            InitializeComponent();
        }

        /// <summary>
        /// NoonDateTimePicker's SelectionChanged attribute in the XAML names this handler, so
        /// renaming or removing it breaks the build unless the XAML changes too.
        /// </summary>
        private void Datetimepicker_Noon(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}

using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Spares
{
    /// <summary>
    /// Represents the interaction logic for step view defined in SelectedSpareStepView.xaml.
    /// </summary>
    public partial class SelectedSpareStepView : UserControl
    {
        /// <summary>
        /// Creates the step view that lists the selected spares.
        /// </summary>
        public SelectedSpareStepView()
        {
            // BusyIndincator and GridViewSpareList stay null until this call loads the XAML.
            InitializeComponent();
        }
    }
}

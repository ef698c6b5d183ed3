using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for DispensationTabView.
    /// </summary>
    public partial class DispensationTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DispensationTabView"/> class.
        /// </summary>
        public DispensationTabView()
        {
            // Loads the dispensation list, toolbar and detail panels; the grid's click trigger is
            // declared in XAML.
            InitializeComponent();
        }
    }

}

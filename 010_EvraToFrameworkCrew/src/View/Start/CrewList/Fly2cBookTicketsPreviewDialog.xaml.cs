/*
 * WPF user control with no state or handlers in code; constructing it only builds the elements
 * from its XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for Fly2cBookTicketsPreviewDialog.xaml
    /// </summary>
    public partial class Fly2cBookTicketsPreviewDialog : UserControl
    {
        #region Fields
        #endregion

        #region Constructor and Destructor
        public Fly2cBookTicketsPreviewDialog()
        {
            // Generated from the XAML; named elements stay null until this call runs.
            this.InitializeComponent();
        }
        #endregion

        #region Public Methods
        #endregion
    }
}

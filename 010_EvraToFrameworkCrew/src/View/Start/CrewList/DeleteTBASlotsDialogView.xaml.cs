/*
 * WPF user control code-behind that only loads its XAML-declared content when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    ///  Interaction logic for DeleteTBASlotsDialogView.xaml
    /// </summary>
    public partial class DeleteTBASlotsDialogView : UserControl
    {
        #region Constructor

        public DeleteTBASlotsDialogView()
        {
            // Named elements stay null until this runs.
            InitializeComponent();
        }

        #endregion
    }
}

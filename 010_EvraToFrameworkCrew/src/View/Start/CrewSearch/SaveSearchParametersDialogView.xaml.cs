/*
 * Code-behind for a WPF user control whose constructor only loads the layout declared in its XAML.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for SaveSearchParametersDialogView.xaml
    /// </summary>
    public partial class SaveSearchParametersDialogView : UserControl
    {
        public SaveSearchParametersDialogView()
        {
            // Must run first so the XAML-declared elements exist.
            InitializeComponent();
        }
    }
}

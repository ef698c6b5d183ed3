/*
 * Code-behind for a WPF user control that only builds the visual tree declared in its paired XAML
 * markup.
 */
#region Using Directives
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

using EvraTo.DataServices.Shared;
#endregion

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for AddEditCrewNTBRDetailsDialogView.xaml
    /// </summary>
    public partial class AddEditCrewNTBRDetailsDialogView : UserControl
    {
        public AddEditCrewNTBRDetailsDialogView()
        {
            // Loads the XAML; named elements are usable only once this call returns.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control whose constructor does nothing but load its paired XAML
 * layout.
 */
#region Using Directives
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared;
#endregion

namespace EvraTo.Framework.Crew.View.Start.Personal.CrewAttributes
{
    /// <summary>
    /// Interaction logic for AddEditCrewAttributesDialogView.xaml
    /// </summary>
    public partial class AddEditCrewAttributesDialogView : UserControl
    {
        public AddEditCrewAttributesDialogView()
        {
            // Creates the declared elements and assigns their named fields; referencing them
            // earlier finds null.
            InitializeComponent();
        }
    }
}

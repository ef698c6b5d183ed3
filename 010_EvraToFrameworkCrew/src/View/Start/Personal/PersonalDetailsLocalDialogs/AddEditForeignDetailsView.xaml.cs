/*
 * Code-behind for a WPF user control that carries no logic of its own beyond loading its XAML
 * markup.
 */
#region Using Directives
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared;
#endregion

namespace EvraTo.Framework.Crew.View.Start.Personal.PersonalDetailsLocalDialogs
{
    /// <summary>
    /// Interaction logic for AddEditForeignDetailsView.xaml
    /// </summary>
    public partial class AddEditForeignDetailsView : UserControl
    {
        public AddEditForeignDetailsView()
        {
            // Builds the control's content from the XAML; later code depends on it having run
            // first.
            InitializeComponent();
        }
    }
}

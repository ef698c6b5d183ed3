/*
 * WPF code-behind for a crew details view; it adds no logic of its own beyond loading the XAML
 * markup in its constructor.
 */
namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    using System.Windows;
    using System.Windows.Controls;

    using EvraTo.Framework.Common;

    /// <summary>
    /// A View which shows Crew Details
    /// </summary>
    public partial class OnboardCrewDetailsView : UserControl
    {
        #region Constructor 
        public OnboardCrewDetailsView()
        {
            // Creates and wires the XAML-declared elements; without this call the control would
            // render empty.
            InitializeComponent();   
        }

        #endregion        
    }
}

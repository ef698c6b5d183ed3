/*
 * Code-behind for a WPF view with no logic beyond loading its XAML layout when constructed.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for NextOfKinView.xaml
    /// </summary>
    public partial class NextOfKinView
    {
        #region Constructor

        public NextOfKinView()
        {
            // Builds the controls declared in the XAML; named elements stay null until this call
            // returns.
            InitializeComponent();
        }

        #endregion
    }
}

/*
 * WPF user control whose whole content is defined in its paired XAML markup; this code-behind adds
 * no state, event handlers or logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for FormalWarningsView.xaml
    /// </summary>
    public partial class FormalWarningsView : UserControl
    {
        #region Constructor

        public FormalWarningsView()
        {
            // Builds the element tree from the XAML at construction; without this call the control
            // would render empty.
            InitializeComponent();
        }

        #endregion
    }
}

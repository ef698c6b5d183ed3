/*
 * WPF user control that only loads its paired XAML markup, which defines everything it shows; the
 * code-behind holds no fields and handles no events.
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
    /// Interaction logic for IncompatibilityView.xaml
    /// </summary>
    public partial class IncompatibilityView : UserControl
    {
        #region Constructor

        public IncompatibilityView()
        {
            // Must run in the constructor so the markup's elements exist before the control is
            // shown; removing it leaves a blank control.
            InitializeComponent();
        }

        #endregion
    }
}

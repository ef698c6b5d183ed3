/*
 * Code-behind for a WPF user control whose constructor only loads the XAML markup, so this tab
 * adds no behaviour beyond what that markup and its bindings define.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for OtherDetailsTabView.xaml
    /// </summary>
    public partial class OtherDetailsTabView : UserControl
    {
        #region Constructor

        public OtherDetailsTabView()
        {
            // Builds the elements declared in the XAML; nothing in the markup exists until this
            // call returns.
            InitializeComponent();
        }
        #endregion Constructor
    }
}

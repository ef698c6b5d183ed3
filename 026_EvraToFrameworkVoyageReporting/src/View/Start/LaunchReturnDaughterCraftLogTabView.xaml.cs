/*
 * Code-behind for a WPF user control used as a tab. Its layout is declared in XAML, and this class
 * only loads it without adding state or event handling.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.CodeDom.Compiler;
using System.Windows;
using EvraTo.Framework.VoyageReporting.ViewModel.Start;
using Telerik.Windows.Data;
using Telerik.Windows.Data.Entity;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.VoyageReporting.View.Start
{
    /// <summary>
    /// Interaction logic for LaunchReturnDaughterCraftLogTabView.xaml
    /// </summary>
    public partial class LaunchReturnDaughterCraftLogTabView : UserControl
    {
        /// <summary>
        /// Assigns no DataContext, so any bound data is inherited from the hosting element.
        /// </summary>
        public LaunchReturnDaughterCraftLogTabView()
        {
            // Named elements in the markup stay unset until this call completes.
            InitializeComponent();
        }
    }
}

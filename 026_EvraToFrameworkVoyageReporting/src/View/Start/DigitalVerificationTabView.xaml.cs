/*
 * Code-behind for a WPF user control shown as a tab. All layout and content are declared in its
 * XAML, and the class only loads them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.CodeDom.Compiler;
using EvraTo.Framework.VoyageReporting.ViewModel.Start;
using Telerik.Windows.Data;
using Telerik.Windows.Data.Entity;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.VoyageReporting.View.Start
{
    /// <summary>
    /// Interaction logic for DigitalVerificationTabView.xaml
    /// </summary>
    public partial class DigitalVerificationTabView : UserControl
    {
        /// <summary>
        /// The constructor takes no arguments and sets no DataContext, so the control's data comes
        /// from the surrounding view.
        /// </summary>
        public DigitalVerificationTabView()
        {
            // Any logic added later that touches named elements must come after this line.
            InitializeComponent();
        }
    }
}

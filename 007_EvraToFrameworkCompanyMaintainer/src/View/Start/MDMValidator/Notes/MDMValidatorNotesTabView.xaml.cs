/*
 * Code-behind for a WPF user control; its constructor only loads the XAML, and no other code is
 * defined here.
 */
using EvraTo.Framework.Common.Model;
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Notes
{
    /// <summary>
    /// Interaction logic for MDMValidatorNotesTabView.xaml
    /// </summary>
    public partial class MDMValidatorNotesTabView : UserControl
    {        
        public MDMValidatorNotesTabView()
        {
            // Any code added to this constructor that touches named elements must come after this
            // call.
            this.InitializeComponent();
        }
    }
}

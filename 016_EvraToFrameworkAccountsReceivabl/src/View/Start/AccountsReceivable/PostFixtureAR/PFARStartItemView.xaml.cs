/*
 * User control whose code-behind only builds its content from markup; the imported namespaces go
 * unused by the code shown here.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.Input;
using EvraTo.Contracts;
using System.Windows;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PostFixtureAR
{
    /// <summary>
    /// Interaction logic for PFARStartItemView.xaml
    /// </summary>
    public partial class PFARStartItemView : UserControl
    {

        public PFARStartItemView()
        {
            // Builds the visual tree from markup, so this call must come before anything that
            // reads named elements.
            InitializeComponent();
        }      
    }
}

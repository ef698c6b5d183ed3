/*
 * Code-behind for a WPF user control that, when constructed, builds itself only from its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixturePaymentOfAdvance
{
    /// <summary>
    /// Interaction logic for PostFixturePaymentOfAdvanceView.xaml
    /// </summary>
    public partial class PostFixturePaymentOfAdvanceView : UserControl
    {
        public PostFixturePaymentOfAdvanceView()
        {
            // Wires any named elements and event handlers declared in the markup to this instance.
            InitializeComponent();


        }
    }
}

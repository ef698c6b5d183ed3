/*
 * Code-behind for a WPF user control that declares everything in XAML; the constructor does
 * nothing but load that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource.Controls;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Budget.View.Start.AddEditBidRequest
{
    public partial class AddEditBidRequestCrewDetailView : UserControl
    {
        public AddEditBidRequestCrewDetailView()
        {
            // Creates the elements declared in the paired XAML; any code touching named elements
            // must come after this.
            InitializeComponent();
        }
    }
}

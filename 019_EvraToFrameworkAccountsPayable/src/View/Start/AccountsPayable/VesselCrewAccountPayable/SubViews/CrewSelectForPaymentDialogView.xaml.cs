/*
 * Code-behind for a WPF dialog control with no logic of its own; the constructor just loads its
 * XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
    public partial class CrewSelectForPaymentDialogView : UserControl
    {
        public CrewSelectForPaymentDialogView()
        {
            InitializeComponent();
        }
    }
}

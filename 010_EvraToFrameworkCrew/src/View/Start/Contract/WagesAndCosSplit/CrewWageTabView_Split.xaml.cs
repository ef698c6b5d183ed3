/*
 * User control whose layout is declared in XAML; the constructor loads that markup and does
 * nothing more.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract.WagesAndCosSplit
{
    /// <summary>
    /// Interaction logic for CrewWageTabView_Split.xaml
    /// </summary>
    public partial class CrewWageTabView_Split : UserControl
    {
        public CrewWageTabView_Split()
        {
            this.InitializeComponent();
        }
    }
}

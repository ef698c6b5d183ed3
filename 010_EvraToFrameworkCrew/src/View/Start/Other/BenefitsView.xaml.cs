/*
 * Code-behind for a WPF user control; this partial class only joins the generated half built from
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Other
{
    /// <summary>
    /// Interaction logic for BenefitsView.xaml
    /// </summary>
    public partial class BenefitsView : UserControl
    {
        #region Constructor

        public BenefitsView()
        {
            // Must run first so that the markup's elements exist.
            InitializeComponent();
        }

        #endregion Constructor
    }
}

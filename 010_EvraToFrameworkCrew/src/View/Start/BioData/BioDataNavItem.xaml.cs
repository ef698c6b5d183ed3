/*
 * User control whose content lives entirely in XAML; the constructor only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;

namespace EvraTo.Framework.Crew.View.Start.BioData
{
    /// <summary>
    /// Interaction logic for BioDataNavItem.xaml
    /// </summary>
    public partial class BioDataNavItem : UserControl
    {
        public BioDataNavItem()
        {
            // Creates the declared child elements.
            InitializeComponent();            
        }
    }
}

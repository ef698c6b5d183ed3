/*
 * Code-behind for a WPF user control whose content comes wholly from its XAML markup.
 */
namespace EvraTo.Framework.Crew.View.Start.BioData
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CrewBioDataMainView.xaml
    /// </summary>
    public partial class CrewBioDataMainView : UserControl
    {
        #region HANDLER

        public CrewBioDataMainView()
        {
            // Builds the element tree defined in the XAML.
            this.InitializeComponent();
        }

        #endregion
    }
}

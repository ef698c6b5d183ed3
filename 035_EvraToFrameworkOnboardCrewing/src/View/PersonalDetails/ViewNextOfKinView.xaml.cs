/*
 * Code-behind for a WPF view whose constructor only loads its XAML layout.
 */
namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class ViewNextOfKinView
    {
        public ViewNextOfKinView()
        {
            InitializeComponent();
        }
    }
}

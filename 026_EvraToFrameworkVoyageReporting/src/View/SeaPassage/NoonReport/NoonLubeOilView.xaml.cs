/*
 * WPF user control code-behind that only loads its layout from XAML and adds no logic of its own.
 */
using System.Runtime;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonLubeOilView.xaml
    /// </summary>
    public partial class NoonLubeOilView : UserControl
    {
        public NoonLubeOilView()
        {
            // This must run first, because it builds the control's XAML tree.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control whose whole layout comes from the paired XAML; the
 * constructor only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Crew.ViewModel.Start.Other;

namespace EvraTo.Framework.Crew.View.Start.Other
{
    /// <summary>
    /// Interaction logic for AddEditMedicalHistoryView.xaml
    /// </summary>
    public partial class AddEditMedicalHistoryView : UserControl
    {
        #region Fields

        #endregion

        #region Constructors

        public AddEditMedicalHistoryView()
        {
            // InitializeComponent builds the element tree from the XAML, so it must run before any
            // element of this control is used.
            this.InitializeComponent();
        }

        #endregion
    }
    
}

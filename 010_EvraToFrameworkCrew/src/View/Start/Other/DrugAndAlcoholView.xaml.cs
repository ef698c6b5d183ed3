/*
 * WPF user control defined by its XAML; the constructor is the only member this part of the class
 * adds.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Other
{
    /// <summary>
    /// Interaction logic for DrugAndAlcoholView.xaml
    /// </summary>
    public partial class DrugAndAlcoholView : UserControl
    {
        #region Constructor

        public DrugAndAlcoholView()
        {
            // Constructing the control creates everything declared in markup through this call.
            InitializeComponent();
        }

        #endregion Constructor
    }
}

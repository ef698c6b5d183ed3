#region Using Statements

using System.Windows;
using System.Windows.Controls;

#endregion
namespace EvraTo.Framework.Purchasing.View.Start.AddReason
{
    #region Class: AddReasonView
    /// <summary>
    /// Description:   This is the AddReasonView. 
    /// Date:          28-Apr-2012
    /// </summary>
    public partial class AddReasonView : UserControl
    {
        #region Construtors
        // ***********************************************
        // Description: AddReasonView constructor.
        // Date       : 28-Apr-2012 
        // ***********************************************	
        public AddReasonView()
        {
            // Builds the reason entry from XAML; named elements stay null until this returns, so
            // any setup added to the constructor goes after it.
            InitializeComponent();
        }
        #endregion
    }
    #endregion
}

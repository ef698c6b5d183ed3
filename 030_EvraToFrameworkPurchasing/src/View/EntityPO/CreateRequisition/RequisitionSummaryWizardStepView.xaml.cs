/*
 * Code-behind for a wizard step control with no logic of its own: constructing it only loads the
 * content defined in its XAML.
 */
using EvraTo.Contracts;
using EvraTo.Contracts.Common;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateRequisition
{
	/// <summary>
	/// Interaction logic for RequisitionSummaryWizardStepView.xaml
	/// </summary>
	public partial class RequisitionSummaryWizardStepView : UserControl
	{
		#region Constructor

		public RequisitionSummaryWizardStepView()
		{
			this.InitializeComponent();
		}
		#endregion //Constructor
	}
}

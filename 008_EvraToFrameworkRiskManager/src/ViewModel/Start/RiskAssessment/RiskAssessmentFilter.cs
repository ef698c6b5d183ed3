/*
 * Wraps one risk assessment status as a menu toggle button, choosing the button's icon geometry
 * name from that status and exposing the status read-only.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment
{
	public class RiskAssessmentFilter : MenuItemToggleButton
	{
		private readonly DataServices.Shared.Enumerations.Vessel.RiskAssessment _status;
		public DataServices.Shared.Enumerations.Vessel.RiskAssessment Status
		{
			get { return _status; }
		}

		public RiskAssessmentFilter(string label, DataServices.Shared.Enumerations.Vessel.RiskAssessment status, Action<MenuItem, bool> isCheckedAction) 
			: base(label, GetStageIcon(status), isCheckedAction)
		{
			_status = status;
			// Set after the base constructor has run, so this filter button does not allow itself
			// to be unchecked.
			CanUnCheck = false;
		}

		/// <summary>
		/// Maps each of the four handled statuses to a geometry name; any other value throws, and
		/// because this runs inside the base constructor call, no filter is created for it.
		/// </summary>
		private static string GetStageIcon(DataServices.Shared.Enumerations.Vessel.RiskAssessment stage)
		{
			switch (stage)
			{
				case DataServices.Shared.Enumerations.Vessel.RiskAssessment.All:
					return "AllRiskAssesmentGeometry";
				case DataServices.Shared.Enumerations.Vessel.RiskAssessment.MediumHigh:
					return "MediumHighRiskAssesmentGeometry";
				case DataServices.Shared.Enumerations.Vessel.RiskAssessment.NoControl:
					return "NoControlRiskAssesmentGeometry";
				case DataServices.Shared.Enumerations.Vessel.RiskAssessment.Average:
					return "AverageRiskAssesmentGeometry";
				default:
					throw new ArgumentOutOfRangeException("stage", stage, null);
			}
		}
	}
}

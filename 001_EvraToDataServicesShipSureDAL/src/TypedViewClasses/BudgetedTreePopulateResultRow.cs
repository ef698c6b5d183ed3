/*
 * Holds one node row for a budget tree, giving fleet, office, vessel and budget id and text pairs
 * with the year and the lock and sign-off markers.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'BudgetedTreePopulate'.</summary>
	[Serializable]
	public class BudgetedTreePopulateResultRow {
		public string BtyName { get;set; }
		
		public string Budgetid { get;set; }
		
		public string Budgettext { get;set; }
		
		/// <summary>
		/// BudLocked and BudSignedOff are bytes, not bools, so any value from 0 to 255 fits and an
		/// unset value reads as 0.
		/// </summary>
		public byte BudLocked { get;set; }
		
		public byte BudSignedOff { get;set; }
		
		public string Fleetid { get;set; }
		
		public string Fleettext { get;set; }
		
		public string ManName { get;set; }
		
		public string Officeid { get;set; }
		
		public string Officetext { get;set; }
		
		public string VesImoNumber { get;set; }
		
		public string Vesselid { get;set; }
		
		public string Vesseltext { get;set; }
		
		public System.Nullable<int> YerYear { get;set; }
	}
}

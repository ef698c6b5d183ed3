/*
 * Holds one row of consolidated crew cost data, with a nationality description and remarks and two
 * sets of id, crew count, rate and cost columns.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'BudgetGetConsolidatedCrewCostData'.</summary>
	[Serializable]
	public class BudgetGetConsolidatedCrewCostDataResultRow {
		public string CccId { get;set; }
		
		/// <summary>
		/// CccId_, Cost_, NumberOfCrew_ and Rate_ are separate columns from the ones without the
		/// underscore; the trailing underscore only keeps the property names apart.
		/// </summary>
		public string CccId_ { get;set; }
		
		/// <summary>
		/// Cost and Rate are non-nullable decimals, so a missing value reads as 0.
		/// </summary>
		public decimal Cost { get;set; }
		
		public decimal Cost_ { get;set; }
		
		public string NatDescription { get;set; }
		
		public System.Nullable<int> NumberOfCrew { get;set; }
		
		public System.Nullable<int> NumberOfCrew_ { get;set; }
		
		public System.Nullable<decimal> NumberOfDays { get;set; }
		
		public decimal Rate { get;set; }
		
		public decimal Rate_ { get;set; }
		
		public string Remarks { get;set; }
	}
}

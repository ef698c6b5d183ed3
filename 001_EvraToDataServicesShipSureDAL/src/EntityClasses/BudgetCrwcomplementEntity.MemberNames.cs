namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class BudgetCrwcomplementEntity
	{
		/// <summary>Member names as expressed in the LLBLGenPro designer. Can be used to specify member names in Field and Relation objects. Useful for typed datasets.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBudgetOption.</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			/// <summary>Member name CrwPayScaleYear.</summary>
			public static readonly string CrwPayScaleYear = "CrwPayScaleYear";
			/// <summary>Member name CrewRank.</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name Nationality.</summary>
			public static readonly string Nationality = "Nationality";
			/// <summary>Member name BudgetConsolidatedCrewCosts.</summary>
			public static readonly string BudgetConsolidatedCrewCosts = "BudgetConsolidatedCrewCosts";
			/// <summary>Member name BudgetCrewCosts.</summary>
			public static readonly string BudgetCrewCosts = "BudgetCrewCosts";
			/// <summary>Member name BudgetCrewWagesAdditionalCosts.</summary>
			public static readonly string BudgetCrewWagesAdditionalCosts = "BudgetCrewWagesAdditionalCosts";
			/// <summary>Member name BudgetVictualingCosts.</summary>
			public static readonly string BudgetVictualingCosts = "BudgetVictualingCosts";
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class BudgetTechnicalPartSizeEntity
	{
		/// <summary>Member name declarations for BudgetTechnicalPartSizeEntity</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetTechnicalCosts</summary>
			public static readonly string BudgetTechnicalCosts = "BudgetTechnicalCosts";
		}
	}

}

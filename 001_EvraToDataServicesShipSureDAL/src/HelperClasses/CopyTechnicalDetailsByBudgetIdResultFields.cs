namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity CopyTechnicalDetailsByBudgetIdResultEntity</summary>
	public class CopyTechnicalDetailsByBudgetIdResultFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyTechnicalDetailsByBudgetIdResultEntity.Result.</summary>
		public static EntityField2 Result
		{
			// This class has only this single field, so a projection over this entity has exactly
			// one column to read.
			get { return (EntityField2)EntityFieldFactory.Create(CopyTechnicalDetailsByBudgetIdResultFieldIndex.Result);}
		}
	}
}

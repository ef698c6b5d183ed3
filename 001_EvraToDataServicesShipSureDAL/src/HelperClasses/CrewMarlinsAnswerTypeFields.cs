namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMarlinsAnswerTypeEntity</summary>
	public class CrewMarlinsAnswerTypeFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the CrewMarlinsAnswerTypeEntity.MraActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MraActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarlinsAnswerTypeFieldIndex.MraActive)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarlinsAnswerTypeEntity.MraDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MraDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarlinsAnswerTypeFieldIndex.MraDesc)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarlinsAnswerTypeEntity.MraId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MraId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarlinsAnswerTypeFieldIndex.MraId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarlinsAnswerTypeEntity.MraUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MraUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarlinsAnswerTypeFieldIndex.MraUpdatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarlinsAnswerTypeEntity.MraUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MraUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarlinsAnswerTypeFieldIndex.MraUpdatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarlinsAnswerTypeEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarlinsAnswerTypeFieldIndex.Rowguid)); }}
		#endregion

	}
}

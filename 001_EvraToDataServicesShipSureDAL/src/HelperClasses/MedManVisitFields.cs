namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A Helperclass to use the strong typed fieldnames of the entity 'MedManVisit'.<br /><br /></summary>
	public class MedManVisitFields
	{
		/// <summary>Returns the strong typed field mapped onto the field in the database, named: IadIdLimitation. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IadIdLimitation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.IadIdLimitation); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: IadIdVisitType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IadIdVisitType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.IadIdVisitType); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.MmrId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmvCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmvCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.MmvCreatedBy); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmvCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmvCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.MmvCreatedOn); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmvDeleted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmvDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.MmvDeleted); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmvId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmvId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.MmvId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmvUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmvUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.MmvUpdatedBy); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmvUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmvUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.MmvUpdatedOn); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManVisitFieldIndex.Rowguid); } }
	}
}

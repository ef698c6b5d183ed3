namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A Helperclass to use the strong typed fieldnames of the entity 'MedManAuditLog'.<br /><br /></summary>
	public class MedManAuditLogFields
	{
		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MalId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManAuditLogFieldIndex.MalId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MalLog. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MalLog { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManAuditLogFieldIndex.MalLog); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MalNewValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MalNewValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManAuditLogFieldIndex.MalNewValue); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MalOldValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MalOldValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManAuditLogFieldIndex.MalOldValue); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MalUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MalUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManAuditLogFieldIndex.MalUpdatedBy); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MalUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MalUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManAuditLogFieldIndex.MalUpdatedOn); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManAuditLogFieldIndex.MmrId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManAuditLogFieldIndex.Rowguid); } }
	}
}

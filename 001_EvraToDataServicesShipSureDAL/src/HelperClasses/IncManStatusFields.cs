namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A Helperclass to use the strong typed fieldnames of the entity 'IncManStatus'.<br /><br /></summary>
	public class IncManStatusFields
	{
		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImsDeleted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManStatusFieldIndex.ImsDeleted); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImsId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManStatusFieldIndex.ImsId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImsOrder. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImsOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManStatusFieldIndex.ImsOrder); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImsRestricted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImsRestricted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManStatusFieldIndex.ImsRestricted); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImsStatus. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImsStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManStatusFieldIndex.ImsStatus); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImsStatusCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImsStatusCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManStatusFieldIndex.ImsStatusCode); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImsUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImsUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManStatusFieldIndex.ImsUpdatedBy); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImsUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImsUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManStatusFieldIndex.ImsUpdatedOn); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManStatusFieldIndex.Rowguid); } }
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A Helperclass to use the strong typed fieldnames of the entity 'IncManVRule'.<br /><br /></summary>
	public class IncManVRuleFields
	{
		/// <summary>Returns the strong typed field mapped onto the field in the database, named: Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.Rowguid); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VrzCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrzCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.VrzCreatedBy); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VrzCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrzCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.VrzCreatedOn); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VrzDesc. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrzDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.VrzDesc); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VrzIconUrl. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrzIconUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.VrzIconUrl); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VrzId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrzId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.VrzId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VrzIsCancelled. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrzIsCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.VrzIsCancelled); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VrzName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrzName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.VrzName); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VrzUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrzUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.VrzUpdatedBy); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VrzUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrzUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(IncManVRuleFieldIndex.VrzUpdatedOn); } }
	}
}

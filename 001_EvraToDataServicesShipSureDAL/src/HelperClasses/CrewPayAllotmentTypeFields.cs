namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewPayAllotmentTypeEntity and all its subclasses.
	/// </summary>
	public class CrewPayAllotmentTypeFields
	{
		#region Class Property Declarations
		/// <summary>Member field PtyCancelled. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtyCancelled
		{
			// Each access builds a new field through the factory, keyed by
			// CrewPayAllotmentTypeFieldIndex, so changes to that enum change which column this
			// returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotmentTypeFieldIndex.PtyCancelled); }
		}
		/// <summary>Member field PtyId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtyId
		{
			// PtyId has the same name as the field in CrewPayAllotments2Fields but comes from this
			// entity's own index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotmentTypeFieldIndex.PtyId); }
		}
		/// <summary>Member field PtyName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtyName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotmentTypeFieldIndex.PtyName); }
		}
		/// <summary>Member field PtyUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtyUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotmentTypeFieldIndex.PtyUpdatedBy); }
		}
		/// <summary>Member field PtyUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtyUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotmentTypeFieldIndex.PtyUpdatedOn); }
		}
		/// <summary>Member field Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid is a separate field from the Rowguid in the other helper classes,
			// because it is created from this entity's index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotmentTypeFieldIndex.Rowguid); }
		}
		#endregion
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity JournalTypeEntity and its subtypes</summary>
	public class JournalTypeFields
	{
		/// <summary>Creates a new JournalTypeEntity.JrnCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnCategory
		{
			// Every property in this class makes a new EntityField2 from a JournalTypeFieldIndex
			// value; the property name and the enum member must match for the right column to be
			// used.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.JrnCategory); }
		}
		/// <summary>Creates a new JournalTypeEntity.JrnCoyType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnCoyType
		{
			// JrnCoyType and JrnType are separate columns with separate indexes, so they are not
			// interchangeable in a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.JrnCoyType); }
		}
		/// <summary>Creates a new JournalTypeEntity.JrnDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnDesc
		{
			// JrnDesc and JrnShortDesc are distinct fields, so a projection has to choose which
			// one it reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.JrnDesc); }
		}
		/// <summary>Creates a new JournalTypeEntity.JrnEntry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnEntry
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.JrnEntry); }
		}
		/// <summary>Creates a new JournalTypeEntity.JrnSeq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnSeq
		{
			// A new field object is created on each read, so sorting by JrnSeq in several queries
			// shares no state between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.JrnSeq); }
		}
		/// <summary>Creates a new JournalTypeEntity.JrnShortDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnShortDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.JrnShortDesc); }
		}
		/// <summary>Creates a new JournalTypeEntity.JrnType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.JrnType); }
		}
		/// <summary>Creates a new JournalTypeEntity.JrnUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.JrnUpdatedBy); }
		}
		/// <summary>Creates a new JournalTypeEntity.JrnUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.JrnUpdatedOn); }
		}
		/// <summary>Creates a new JournalTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is created from JournalTypeFieldIndex, so it stays apart from the
			// Rowguid properties of the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalTypeFieldIndex.Rowguid); }
		}
		
		/// <summary>CTor</summary>
		public JournalTypeFields() { }
	}
}

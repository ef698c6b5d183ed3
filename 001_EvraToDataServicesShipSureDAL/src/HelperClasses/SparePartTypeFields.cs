namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity SparePartTypeEntity and all inheritors of that entity.<br /><br />
	/// </summary>
	public class SparePartTypeFields
	{
		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each read gives a new object, which lets a field be given an alias in self-joins
			// over spare part types without clashing with other uses.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SparePartTypeFieldIndex.Rowguid); }
		}

		/// <summary>
		/// Creates a new SptCode field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptCode
		{
			// SptCode, SptName and SptDescription are separate columns; a search on one never
			// covers the others.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SparePartTypeFieldIndex.SptCode); }
		}

		/// <summary>
		/// Creates a new SptDescription field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptDescription
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SparePartTypeFieldIndex.SptDescription); }
		}

		/// <summary>
		/// Creates a new SptId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SparePartTypeFieldIndex.SptId); }
		}

		/// <summary>
		/// Creates a new SptName field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SparePartTypeFieldIndex.SptName); }
		}

		/// <summary>
		/// Creates a new SptUpdatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SparePartTypeFieldIndex.SptUpdatedBy); }
		}

		/// <summary>
		/// Creates a new SptUpdatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptUpdatedOn
		{
			// Updated-on and updated-by are built from their own index values; reordering the enum
			// without regenerating the code would swap them without warning.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SparePartTypeFieldIndex.SptUpdatedOn); }
		}
	}
}

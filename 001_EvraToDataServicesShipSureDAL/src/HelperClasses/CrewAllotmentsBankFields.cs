namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{

	/// <summary>Field Creation Class. This class is used to create EntityField objects which can be used to construct predicate expressions. Field objects are used so you can refer to field objects of a specific type, and entity type. Those objects are contained by the entity field classes, which are per type a class containing all fields of that entity. Per Entity a Fields class is available which is called: [EntityName]Fields, for example for the Customer entity, the class is: CustomerFields. These classes contain static methods only, so no instance is necessary.</summary>
	public class CrewAllotmentsBankFields 
	{
		/// <summary>Creates a new AliId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliId
		{
			// This getter calls the factory on each read, so two reads give the caller two results
			// rather than one shared object. The cast throws InvalidCastException if the result is
			// not an EntityField2.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.AliId);}
		}

		/// <summary>Creates a new BnkCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkCancelled
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.BnkCancelled);}
		}

		/// <summary>Creates a new BnkCardFiller field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkCardFiller
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.BnkCardFiller);}
		}

		/// <summary>Creates a new BnkCardImageUrl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkCardImageUrl
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.BnkCardImageUrl);}
		}

		/// <summary>Creates a new BnkCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkCreatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.BnkCreatedBy);}
		}

		/// <summary>Creates a new BnkCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.BnkCreatedOn);}
		}

		/// <summary>Creates a new BnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkId
		{
			// This BnkId uses CrewAllotmentsBankFieldIndex. Use CrewAllotment2Fields.BnkId when
			// the filter is on the allotment side.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.BnkId);}
		}

		/// <summary>Creates a new BnkIsCardProvider field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkIsCardProvider
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.BnkIsCardProvider);}
		}

		/// <summary>Creates a new BnkName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.BnkName);}
		}

		/// <summary>Creates a new BnkProviderDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkProviderDetails
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.BnkProviderDetails);}
		}

		/// <summary>Creates a new CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.CntId);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Only the enum type separates this Rowguid from the others of the same name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentsBankFieldIndex.Rowguid);}
		}
	}
}

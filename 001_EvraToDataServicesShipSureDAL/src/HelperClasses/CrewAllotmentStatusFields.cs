namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{

	/// <summary>Field Creation Class. This class is used to create EntityField objects which can be used to construct predicate expressions. Field objects are used so you can refer to field objects of a specific type, and entity type. Those objects are contained by the entity field classes, which are per type a class containing all fields of that entity. Per Entity a Fields class is available which is called: [EntityName]Fields, for example for the Customer entity, the class is: CustomerFields. These classes contain static methods only, so no instance is necessary.</summary>
	public class CrewAllotmentStatusFields 
	{
		/// <summary>Creates a new PlsDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlsDesc
		{
			// This getter calls the factory on each read and keeps nothing in this class. The cast
			// throws InvalidCastException if the result is not an EntityField2.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentStatusFieldIndex.PlsDesc);}
		}

		/// <summary>Creates a new PlsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlsId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentStatusFieldIndex.PlsId);}
		}

		/// <summary>Creates a new PlsSeq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlsSeq
		{
			// PlsSeq is reached only through CrewAllotmentStatusFieldIndex.PlsSeq. Renaming that
			// enum member breaks this getter at compile time.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentStatusFieldIndex.PlsSeq);}
		}

		/// <summary>Creates a new PlsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlsUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentStatusFieldIndex.PlsUpdatedBy);}
		}

		/// <summary>Creates a new PlsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlsUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentStatusFieldIndex.PlsUpdatedOn);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid comes from CrewAllotmentStatusFieldIndex and does not refer to the
			// Rowguid on the other two field classes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentStatusFieldIndex.Rowguid);}
		}
	}
}

/*
 * Exposes one static, read-only property per column of the inspection action log entity, each
 * returning an LLBLGen Pro EntityField2 that callers can use in predicates, sort clauses or
 * projections. Every getter does the same two steps: it passes its matching
 * InspectionActionLogFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class declares no fields and no constructor logic, so there is no shared state
 * here and no order in which the properties must be read. Each read goes back to the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionActionLogEntity</summary>
	public class InspectionActionLogFields
	{
		/// <summary>Creates a new InspectionActionLogEntity.DacActDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DacActDate
		{
			// The index argument, not the property name, decides which column the returned field
			// stands for. If the factory hands back anything other than an EntityField2, the
			// explicit cast throws InvalidCastException at the read site, not at compile time.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DacActDate);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.DacAction field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DacAction
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DacAction);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.DacClear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DacClear
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DacClear);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.DacDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DacDeleted
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DacDeleted);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.DacId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DacId
		{
			// The property name and the enum member name match only by convention. Renaming this
			// property needs no change to the enum, and the compiler will not notice if the two
			// names drift apart, so keep them in step by hand.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DacId);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.DacUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DacUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DacUpdatedBy);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.DacUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DacUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DacUpdatedOn);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.DacUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DacUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DacUserId);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.DefId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DefId);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.DwoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.DwoId);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// InspectionFields also has a Rowguid property, and both return EntityField2, so
			// swapping one for the other still compiles. This one is built from
			// InspectionActionLogFieldIndex, which ties it to the log entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.VesId);}
		}
		/// <summary>Creates a new InspectionActionLogEntity.VstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstId
		{
			// VstId and VesId also exist on InspectionFields with getters of the same shape. A
			// query that links the two entities must take each field from its own class, since the
			// enum type in the getter is the only thing that tells them apart.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionActionLogFieldIndex.VstId);}
		}
	}
}

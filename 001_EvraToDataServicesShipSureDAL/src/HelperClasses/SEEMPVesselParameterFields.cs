/*
 * Supplies LLBLGen Pro field objects for the SEEMPVesselParameterEntity columns named in
 * SEEMPVesselParameterFieldIndex, one static read-only property per column, so queries can refer
 * to a column by property name. Each getter passes its own enum member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no fields, so
 * there is no shared state, no caching and no required call order, and every read goes back to the
 * factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SEEMPVesselParameterEntity</summary>
	public class SEEMPVesselParameterFields
	{
		/// <summary>Creates a new SEEMPVesselParameterEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The direct cast to EntityField2 throws InvalidCastException if the factory returns
			// some other object for this index, instead of quietly producing null.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.SalIdFuelType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalIdFuelType
		{
			// The extra parentheses around the index argument have no effect, because the enum
			// value alone decides which field the factory builds.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.SalIdFuelType));}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.SalIdParameterName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalIdParameterName
		{
			// The property name must match a SEEMPVesselParameterFieldIndex member exactly, so
			// renaming either side on its own stops this line from compiling.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.SalIdParameterName));}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.SvpCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvpCreatedBy
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.SvpCreatedBy));}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.SvpCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvpCreatedOn
		{
			// The getter only names the column for use in queries and writes no value, so any
			// value stored in SvpCreatedOn is set by code outside this class.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.SvpCreatedOn));}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.SvpDelete field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvpDelete
		{
			// Reading SvpDelete removes nothing and adds no filter; rows are excluded by this
			// column only if the caller builds a predicate on the returned field.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.SvpDelete));}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.SvpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvpId
		{
			// SvpId is exposed the same way as every other column, and nothing here marks it as a
			// key.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.SvpId));}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.SvpParameterValues field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvpParameterValues
		{
			// All properties return the same EntityField2 type, so using the wrong one still
			// compiles and the mistake only shows up in query results.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.SvpParameterValues));}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.SvpUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvpUpdatedBy
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.SvpUpdatedBy));}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.SvpUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvpUpdatedOn
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.SvpUpdatedOn));}
		}

		/// <summary>Creates a new SEEMPVesselParameterEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// This VesId resolves through SEEMPVesselParameterFieldIndex, so it is a different
			// field from SEEMPVoyageDetailFields.VesId even though the names match, and a
			// predicate built on one refers to the other entity's column.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVesselParameterFieldIndex.VesId));}
		}
	}
}

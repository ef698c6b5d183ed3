/*
 * Exposes the columns of the EformMaintainerVesselListProjection result as static properties, so
 * query code can name them in filters, sort clauses or projections. Each getter passes a member of
 * EformMaintainerVesselListProjectionFieldIndex to EntityFieldFactory.Create and casts the result
 * to LLBLGen Pro's EntityField2. The class holds no fields and no state, so the getters can be
 * read in any order and any number of times. Each getter is only as correct as the factory's
 * definition for its index member.
 */
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity EformMaintainerVesselListProjection
	/// </summary>
	public class EformMaintainerVesselListProjectionFields
	{
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// The enum member passed in decides which column definition the factory returns, and
			// the property name is only a label. A getter pointing at the wrong index member would
			// compile and quietly query another column. The cast to EntityField2 throws
			// InvalidCastException at run time if the factory yields a different field type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VesselId);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// Uses the same lookup as VesselId. When adding or renaming columns, keep the index
			// member and the property name in step, because nothing in this class checks that they
			// match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VesselName);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.Imonumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Imonumber
		{
			// Imonumber is spelled exactly as its index member. Changing only the property name
			// would leave callers and the index spelled differently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.Imonumber);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VtyId);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VtyDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VtyDescription);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VesGenTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesGenTypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VesGenTypeId);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VesGeTypeDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesGeTypeDescription
		{
			// The property and the index member are both spelled VesGeTypeDescription, unlike
			// VesGenTypeId above. The getter refers to the index member by that exact name, so
			// renaming the enum member alone breaks this line at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VesGeTypeDescription);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VesFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesFlag
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VesFlag);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.Country field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Country
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.Country);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VesselBuildDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselBuildDate
		{
			// VesselBuildDate comes back as the same EntityField2 type as the text and id columns.
			// The value type the field carries is set by the factory's definition, not by this
			// getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VesselBuildDate);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VesselGroupId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselGroupId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VesselGroupId);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.VesselGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselGroup
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.VesselGroup);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.DimensionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimensionId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.DimensionId);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.Dimension field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dimension
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.Dimension);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.OfficeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeId
		{
			// Each property yields one column only. A projection that needs both OfficeId and
			// OfficeName has to read both getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.OfficeId);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.OfficeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.OfficeName);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.FleetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FleetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.FleetId);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.FleetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FleetName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.FleetName);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.ClientId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientId
		{
			// ClientId and ClientFleetId are distinct index members with distinct getters. Picking
			// the wrong one here would still compile, because every getter shares the same return
			// type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.ClientId);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.ClientName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.ClientName);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.ClientFleetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientFleetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.ClientFleetId);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.ClientFleetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientFleetName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.ClientFleetName);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.IsSelected field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSelected
		{
			// IsSelected is read through the factory like every other column, and nothing in this
			// class sets or computes it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.IsSelected);}
		}
		/// <summary>Creates a new EformMaintainerVesselListProjectionFields.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords is exposed like any other column, so callers read it from the same
			// result as the vessel rows. This class adds no paging or counting of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EformMaintainerVesselListProjectionFieldIndex.TotalRecords);}
		}	
	}
}

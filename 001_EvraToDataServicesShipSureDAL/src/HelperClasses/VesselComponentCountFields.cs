using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselComponentCountEntity</summary>
	public class VesselComponentCountFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the PgcCount field.</summary>
		public static EntityField2 PgcCount { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentCountFieldIndex.PgcCount);}}
		/// <summary>Returns a new IEntityField2 object for the PgcId field.</summary>
		public static EntityField2 PgcId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentCountFieldIndex.PgcId);}}
		/// <summary>Returns a new IEntityField2 object for the PgcUpdatedBy field.</summary>
		public static EntityField2 PgcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentCountFieldIndex.PgcUpdatedBy);}}
		/// <summary>Returns a new IEntityField2 object for the PgcUpdatedOn field.</summary>
		public static EntityField2 PgcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentCountFieldIndex.PgcUpdatedOn);}}
		/// <summary>Returns a new IEntityField2 object for the PgrId field.</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentCountFieldIndex.PgrId);}}
		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentCountFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentCountFieldIndex.VesId);}}
		#endregion
	}
}

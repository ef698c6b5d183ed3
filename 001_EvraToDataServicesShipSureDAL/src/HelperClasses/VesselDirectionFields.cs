using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselDirectionEntity</summary>
	public class VesselDirectionFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the PdrId field.</summary>
		public static EntityField2 PdrId { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrId);}}
		/// <summary>Returns a new IEntityField2 object for the PdrIsDiagonalWave field.</summary>
		public static EntityField2 PdrIsDiagonalWave { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrIsDiagonalWave);}}
		/// <summary>Returns a new IEntityField2 object for the PdrIsEastWestWave field.</summary>
		public static EntityField2 PdrIsEastWestWave { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrIsEastWestWave);}}
		/// <summary>Returns a new IEntityField2 object for the PdrName field.</summary>
		public static EntityField2 PdrName { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrName);}}
		/// <summary>Returns a new IEntityField2 object for the PdrScale field.</summary>
		public static EntityField2 PdrScale { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrScale);}}
		/// <summary>Returns a new IEntityField2 object for the PdrUpdatedBy field.</summary>
		public static EntityField2 PdrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrUpdatedBy);}}
		/// <summary>Returns a new IEntityField2 object for the PdrUpdatedOn field.</summary>
		public static EntityField2 PdrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrUpdatedOn);}}
		/// <summary>Returns a new IEntityField2 object for the PdrWaveAngle field.</summary>
		public static EntityField2 PdrWaveAngle { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrWaveAngle);}}
		/// <summary>Returns a new IEntityField2 object for the PdrWindAngle field.</summary>
		public static EntityField2 PdrWindAngle { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrWindAngle);}}
		/// <summary>Returns a new IEntityField2 object for the PdrWindDirDeg field.</summary>
		public static EntityField2 PdrWindDirDeg { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.PdrWindDirDeg);}}
		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselDirectionFieldIndex.Rowguid);}}
		#endregion
	}
}

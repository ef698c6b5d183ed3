using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FleetDepartment</summary>
	public class FleetDepartmentFields
	{
		#region Class Member Declarations
		/// <summary>Gets the DepId field.</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(FleetDepartmentFieldIndex.DepId);}}
		/// <summary>Gets the FldId field.</summary>
		public static EntityField2 FldId { get { return (EntityField2)EntityFieldFactory.Create(FleetDepartmentFieldIndex.FldId);}}
		/// <summary>Gets the FltId field.</summary>
		public static EntityField2 FltId { get { return (EntityField2)EntityFieldFactory.Create(FleetDepartmentFieldIndex.FltId);}}
		/// <summary>Gets the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FleetDepartmentFieldIndex.Rowguid);}}
		#endregion
	}
}

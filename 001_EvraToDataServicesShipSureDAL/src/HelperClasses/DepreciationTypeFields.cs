///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DepreciationTypeEntity</summary>
	public class DepreciationTypeFields
	{
		/// <summary>Creates a new DepreciationTypeEntity.DprDesc field instance</summary>
		public static EntityField2 DprDesc { get { return (EntityField2)EntityFieldFactory.Create(DepreciationTypeFieldIndex.DprDesc);}}
		/// <summary>Creates a new DepreciationTypeEntity.DprId field instance</summary>
		public static EntityField2 DprId { get { return (EntityField2)EntityFieldFactory.Create(DepreciationTypeFieldIndex.DprId);}}
		/// <summary>Creates a new DepreciationTypeEntity.DprUpdatedBy field instance</summary>
		public static EntityField2 DprUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DepreciationTypeFieldIndex.DprUpdatedBy);}}
		/// <summary>Creates a new DepreciationTypeEntity.DprUpdatedOn field instance</summary>
		public static EntityField2 DprUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DepreciationTypeFieldIndex.DprUpdatedOn);}}
		/// <summary>Creates a new DepreciationTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DepreciationTypeFieldIndex.Rowguid);}}

	}
}

///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MstMainEngineEntity</summary>
	public partial class MstMainEngineFields
	{
		/// <summary>Creates a new MstMainEngineEntity.EdtId field instance</summary>
		public static EntityField2 EdtId
		{
			// The cast assumes the factory result is an EntityField2; any other type throws at run
			// time.
			get { return (EntityField2)EntityFieldFactory.Create(MstMainEngineFieldIndex.EdtId);}
		}
		
		/// <summary>Creates a new MstMainEngineEntity.MetId field instance</summary>
		public static EntityField2 MetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MstMainEngineFieldIndex.MetId);}
		}
		
		/// <summary>Creates a new MstMainEngineEntity.MmcId field instance</summary>
		public static EntityField2 MmcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MstMainEngineFieldIndex.MmcId);}
		}
		
		/// <summary>Creates a new MstMainEngineEntity.MmcIsActive field instance</summary>
		public static EntityField2 MmcIsActive
		{
			// Holds the flag column only; inactive rows still come back unless a query filters on
			// this field.
			get { return (EntityField2)EntityFieldFactory.Create(MstMainEngineFieldIndex.MmcIsActive);}
		}
		
		/// <summary>Creates a new MstMainEngineEntity.MmcUpdatedBy field instance</summary>
		public static EntityField2 MmcUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MstMainEngineFieldIndex.MmcUpdatedBy);}
		}
		
		/// <summary>Creates a new MstMainEngineEntity.MmcUpdatedOn field instance</summary>
		public static EntityField2 MmcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MstMainEngineFieldIndex.MmcUpdatedOn);}
		}
		
		/// <summary>Creates a new MstMainEngineEntity.MseId field instance</summary>
		public static EntityField2 MseId
		{
			// A fresh instance per call, so one used in a sort clause and another in a filter do
			// not affect each other.
			get { return (EntityField2)EntityFieldFactory.Create(MstMainEngineFieldIndex.MseId);}
		}
		
		/// <summary>Creates a new MstMainEngineEntity.PptId field instance</summary>
		public static EntityField2 PptId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MstMainEngineFieldIndex.PptId);}
		}

		/// <summary>Creates a new MstMainEngineEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid appears on most entities here; always take it from the class of the entity
			// being queried.
			get { return (EntityField2)EntityFieldFactory.Create(MstMainEngineFieldIndex.Rowguid);}
		}
		
	}
}

///////////////////////////////////////////////////////////////
// This is generated code. 
// Code is generated using LLBLGen Pro version: 3.5
///////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmscheduleTaskExtraInfoEntity</summary>
	public class PpmscheduleTaskExtraInfoFields
	{
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.CbtId field instance</summary>
		public static EntityField2 CbtId
		{
			// Each access creates a new field object from the index; changing an index member here
			// silently retargets the property to another column.
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.CbtId);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.CmpId);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.GrdId field instance</summary>
		public static EntityField2 GrdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.GrdId);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.MlaIdSource field instance</summary>
		public static EntityField2 MlaIdSource
		{
			// MlaIdSource is exposed like any other field; the class keeps no relation between it
			// and the other Id fields.
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.MlaIdSource);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.PstId field instance</summary>
		public static EntityField2 PstId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.PstId);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.PttId field instance</summary>
		public static EntityField2 PttId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.PttId);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.SteId field instance</summary>
		public static EntityField2 SteId
		{
			// A new instance on every call means aliases or expressions set on one returned field
			// do not carry over to the next read.
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.SteId);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.SteJobCode field instance</summary>
		public static EntityField2 SteJobCode
		{
			// The property and enum names must stay in step, because the enum member alone chooses
			// the column.
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.SteJobCode);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.SteUpdatedBy field instance</summary>
		public static EntityField2 SteUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.SteUpdatedBy);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.SteUpdatedOn field instance</summary>
		public static EntityField2 SteUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.SteUpdatedOn);}
		}
		/// <summary>Creates a new PpmscheduleTaskExtraInfoEntity.TtcId field instance</summary>
		public static EntityField2 TtcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmscheduleTaskExtraInfoFieldIndex.TtcId);}
		}
	}
}

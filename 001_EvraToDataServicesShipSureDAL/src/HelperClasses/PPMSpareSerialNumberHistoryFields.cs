///////////////////////////////////////////////////////////////
// This is generated code. 
// Code is generated using LLBLGen Pro version: 3.5
///////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmSpareSerialNumberHistoryEntity</summary>
	public class PPMSpareSerialNumberHistoryFields
	{
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.MlaIdReason field instance</summary>
		public static EntityField2 MlaIdReason
		{
			// Every read builds a new field from PPMSpareSerialNumberHistoryFieldIndex, so two
			// reads never return the same object.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.MlaIdReason);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.MlaIdSource field instance</summary>
		public static EntityField2 MlaIdSource
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.MlaIdSource);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.PwpId field instance</summary>
		public static EntityField2 PwpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.PwpId);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhCreatedBy field instance</summary>
		public static EntityField2 SnhCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhCreatedBy);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhCreatedOn field instance</summary>
		public static EntityField2 SnhCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhCreatedOn);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhFinalRob field instance</summary>
		public static EntityField2 SnhFinalRob
		{
			// SnhInitialRob and SnhFinalRob are separate fields; any comparison or difference
			// between them has to be built in the query.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhFinalRob);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhId field instance</summary>
		public static EntityField2 SnhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhId);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhInitialRob field instance</summary>
		public static EntityField2 SnhInitialRob
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhInitialRob);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhRemark field instance</summary>
		public static EntityField2 SnhRemark
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhRemark);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhSourceId field instance</summary>
		public static EntityField2 SnhSourceId
		{
			// SnhSourceId sits beside MlaIdSource, and the class does not link the two; each is
			// picked only by its own index member.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhSourceId);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhUpdatedBy field instance</summary>
		public static EntityField2 SnhUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhUpdatedBy);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhUpdatedOn field instance</summary>
		public static EntityField2 SnhUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhUpdatedOn);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SnhVolume field instance</summary>
		public static EntityField2 SnhVolume
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SnhVolume);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.SsnId field instance</summary>
		public static EntityField2 SsnId
		{
			// SsnId here and SsnId in PPMSpareSerialNumberDetailFields come from different index
			// enums and belong to different entities, so they are not interchangeable in
			// predicates.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.SsnId);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberHistoryEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberHistoryFieldIndex.VesId);}
		}
	}
}

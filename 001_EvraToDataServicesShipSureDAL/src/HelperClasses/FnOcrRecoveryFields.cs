using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DBFnOcrRecoveryEntity</summary>
	public class FnOcrRecoveryFields
	{
		/// <summary>Creates a new DBFnOcrRecoveryEntity.AccId field instance</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.AccId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.AuoShortCode field instance</summary>
		public static EntityField2 AuoShortCode { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.AuoShortCode);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.CmpId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.CoyId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.CrwId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.CrwPid field instance</summary>
		public static EntityField2 CrwPid { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.CrwPid);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.CurId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrAction field instance</summary>
		public static EntityField2 FcrAction { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrAction);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrAuxGen1 field instance</summary>
		public static EntityField2 FcrAuxGen1 { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrAuxGen1);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrAuxGen2 field instance</summary>
		public static EntityField2 FcrAuxGen2 { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrAuxGen2);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrAuxGen3 field instance</summary>
		public static EntityField2 FcrAuxGen3 { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrAuxGen3);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrCreatedBy field instance</summary>
		public static EntityField2 FcrCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrCreatedBy);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrCreatedOn field instance</summary>
		public static EntityField2 FcrCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrCreatedOn);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrDateEnteredRpa field instance</summary>
		public static EntityField2 FcrDateEnteredRpa { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrDateEnteredRpa);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrGroup field instance</summary>
		public static EntityField2 FcrGroup { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrGroup);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrHfmc1 field instance</summary>
		public static EntityField2 FcrHfmc1 { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrHfmc1);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrHfmc3 field instance</summary>
		public static EntityField2 FcrHfmc3 { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrHfmc3);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrId field instance</summary>
		public static EntityField2 FcrId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrIsConsumed field instance</summary>
		public static EntityField2 FcrIsConsumed { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrIsConsumed);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrIsDeleted field instance</summary>
		public static EntityField2 FcrIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrIsDeleted);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrNationality field instance</summary>
		public static EntityField2 FcrNationality { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrNationality);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrObvalidated field instance</summary>
		public static EntityField2 FcrObvalidated { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrObvalidated);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrOriginalVesselData field instance</summary>
		public static EntityField2 FcrOriginalVesselData { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrOriginalVesselData);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrProcessingOutcome field instance</summary>
		public static EntityField2 FcrProcessingOutcome { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrProcessingOutcome);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrProcessingStatus field instance</summary>
		public static EntityField2 FcrProcessingStatus { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrProcessingStatus);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrProcessOneTime field instance</summary>
		public static EntityField2 FcrProcessOneTime { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrProcessOneTime);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrRank field instance</summary>
		public static EntityField2 FcrRank { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrRank);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrRecoveryType field instance</summary>
		public static EntityField2 FcrRecoveryType { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrRecoveryType);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrRecoveryValue field instance</summary>
		public static EntityField2 FcrRecoveryValue { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrRecoveryValue);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrSeasonal field instance</summary>
		public static EntityField2 FcrSeasonal { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrSeasonal);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrServiceDate field instance</summary>
		public static EntityField2 FcrServiceDate { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrServiceDate);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrUpdatedBy field instance</summary>
		public static EntityField2 FcrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrUpdatedBy);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrUpdatedOn field instance</summary>
		public static EntityField2 FcrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrUpdatedOn);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.FcrVesselAux field instance</summary>
		public static EntityField2 FcrVesselAux { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.FcrVesselAux);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.GltId field instance</summary>
		public static EntityField2 GltId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.GltId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.IdrId field instance</summary>
		public static EntityField2 IdrId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.IdrId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.IndId field instance</summary>
		public static EntityField2 IndId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.IndId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.InhId field instance</summary>
		public static EntityField2 InhId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.InhId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.InvId field instance</summary>
		public static EntityField2 InvId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.InvId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.IsUsedInAutoConsume field instance</summary>
		public static EntityField2 IsUsedInAutoConsume { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.IsUsedInAutoConsume);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.RnkId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.Rowguid);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.SetId field instance</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.SetId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.StsId field instance</summary>
		public static EntityField2 StsId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.StsId);}}
		/// <summary>Creates a new DBFnOcrRecoveryEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryFieldIndex.VesId);}}
	}
}

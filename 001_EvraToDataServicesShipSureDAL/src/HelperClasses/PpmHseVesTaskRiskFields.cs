using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmHseVesTaskRiskEntity</summary>
	public class PpmHseVesTaskRiskFields
	{
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvAction field instance</summary>
		public static EntityField2 HsvAction { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvAction);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvChEng field instance</summary>
		public static EntityField2 HsvChEng { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvChEng);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvDate field instance</summary>
		public static EntityField2 HsvDate { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvDate);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvDelBy field instance</summary>
		public static EntityField2 HsvDelBy { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvDelBy);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvDelDate field instance</summary>
		public static EntityField2 HsvDelDate { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvDelDate);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvDeleted field instance</summary>
		public static EntityField2 HsvDeleted { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvDeleted);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvHazard field instance</summary>
		public static EntityField2 HsvHazard { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvHazard);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvId field instance</summary>
		public static EntityField2 HsvId { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvId);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvImpact field instance</summary>
		public static EntityField2 HsvImpact { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvImpact);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvLikelehood field instance</summary>
		public static EntityField2 HsvLikelehood { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvLikelehood);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvMaster field instance</summary>
		public static EntityField2 HsvMaster { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvMaster);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvNo field instance</summary>
		public static EntityField2 HsvNo { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvNo);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvResp field instance</summary>
		public static EntityField2 HsvResp { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvResp);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvTaskName field instance</summary>
		public static EntityField2 HsvTaskName { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvTaskName);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvUpdatedBy field instance</summary>
		public static EntityField2 HsvUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvUpdatedBy);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.HsvUpdatedOn field instance</summary>
		public static EntityField2 HsvUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.HsvUpdatedOn);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.PstId field instance</summary>
		public static EntityField2 PstId { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.PstId);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.RnkIdCrewRank field instance</summary>
		public static EntityField2 RnkIdCrewRank { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.RnkIdCrewRank);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.Rowguid);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.SourceId field instance</summary>
		public static EntityField2 SourceId { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.SourceId);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.VesId);}}
		/// <summary>Creates a new PpmHseVesTaskRiskEntity.VlkIdSource field instance</summary>
		public static EntityField2 VlkIdSource { get { return (EntityField2)EntityFieldFactory.Create(PpmHseVesTaskRiskFieldIndex.VlkIdSource);}}
	}
}

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for fields and expression objects for entity: ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity</summary>
	public class ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFields
	{
		/// <summary>Creates a new ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFields instance</summary>
		public ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFields()
		{ }


		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.PpcId field.</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.PpcId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.CrewId field.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.CrewId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.CrewPcn field.</summary>
		public static EntityField2 CrewPcn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.CrewPcn);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.CrewFullName field.</summary>
		public static EntityField2 CrewFullName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.CrewFullName);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.RankDescription field.</summary>
		public static EntityField2 RankDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.RankDescription);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.RankShortCode field.</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.RankShortCode);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.StatusId field.</summary>
		public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.StatusId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.IsExcluded field.</summary>
		public static EntityField2 IsExcluded { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.IsExcluded);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.ErrorDescription field.</summary>
		public static EntityField2 ErrorDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.ErrorDescription);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultEntity.PphId field.</summary>
		public static EntityField2 PphId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.PphId);}}
		
	}
}

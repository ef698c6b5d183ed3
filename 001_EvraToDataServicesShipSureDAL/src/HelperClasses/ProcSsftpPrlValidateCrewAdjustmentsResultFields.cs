using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for fields and expression objects for entity: ProcSsftpPrlValidateCrewAdjustmentsResultEntity</summary>
	public class ProcSsftpPrlValidateCrewAdjustmentsResultFields
	{
		/// <summary>Creates a new ProcSsftpPrlValidateCrewAdjustmentsResultFields instance</summary>
		public ProcSsftpPrlValidateCrewAdjustmentsResultFields()
		{ }


		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.PpcId field.</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.PpcId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.CrewId field.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.CrewId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.CrewPcn field.</summary>
		public static EntityField2 CrewPcn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.CrewPcn);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.CrewName field.</summary>
		public static EntityField2 CrewName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.CrewName);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.RankId field.</summary>
		public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.RankId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.RankDescription field.</summary>
		public static EntityField2 RankDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.RankDescription);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.RankShortCode field.</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.RankShortCode);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.ErrorId field.</summary>
		public static EntityField2 ErrorId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.ErrorId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.ErrorDescription field.</summary>
		public static EntityField2 ErrorDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.ErrorDescription);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlValidateCrewAdjustmentsResultEntity.IsExcluded field.</summary>
		public static EntityField2 IsExcluded { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.IsExcluded);}}
		
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAppraisalTypeEntity</summary>
	public class CrewAppraisalTypeFields
	{
		/// <summary>Creates a new CrewAppraisalTypeEntity.AtyDesc field instance</summary>
		public static EntityField2 AtyDesc { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalTypeFieldIndex.AtyDesc);}}
		/// <summary>Creates a new CrewAppraisalTypeEntity.AtyId field instance</summary>
		public static EntityField2 AtyId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalTypeFieldIndex.AtyId);}}
		/// <summary>Creates a new CrewAppraisalTypeEntity.AtyUpdatedBy field instance</summary>
		public static EntityField2 AtyUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalTypeFieldIndex.AtyUpdatedBy);}}
		/// <summary>Creates a new CrewAppraisalTypeEntity.AtyUpdatedOn field instance</summary>
		public static EntityField2 AtyUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalTypeFieldIndex.AtyUpdatedOn);}}
		/// <summary>Creates a new CrewAppraisalTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalTypeFieldIndex.Rowguid);}}
	}
}

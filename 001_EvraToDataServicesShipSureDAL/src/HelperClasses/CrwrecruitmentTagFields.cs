using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwrecruitmentTagEntity</summary>
	public class CrwrecruitmentTagFields
	{
		/// <summary>Creates a new CrwrecruitmentTagEntity.CrtId field instance</summary>
		public static EntityField2 CrtId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTagFieldIndex.CrtId); }}
		/// <summary>Creates a new CrwrecruitmentTagEntity.CrtTagName field instance</summary>
		public static EntityField2 CrtTagName { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTagFieldIndex.CrtTagName); }}
		/// <summary>Creates a new CrwrecruitmentTagEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTagFieldIndex.Rowguid); }}
	}
}

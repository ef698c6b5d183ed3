using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CrewPolicyTemplateEntity</summary>
	public class CrewPolicyTemplateFields {
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTemplateEntity.SftId.</summary>
		public static EntityField2 SftId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTemplateFieldIndex.SftId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTemplateEntity.Rowguid.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTemplateFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTemplateEntity.SftName.</summary>
		public static EntityField2 SftName { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTemplateFieldIndex.SftName);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTemplateEntity.SftIsActive.</summary>
		public static EntityField2 SftIsActive { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTemplateFieldIndex.SftIsActive);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTemplateEntity.SftDeleted.</summary>
		public static EntityField2 SftDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTemplateFieldIndex.SftDeleted);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTemplateEntity.SftCreatedOn.</summary>
		public static EntityField2 SftCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTemplateFieldIndex.SftCreatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTemplateEntity.SftCreatedBy.</summary>
		public static EntityField2 SftCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTemplateFieldIndex.SftCreatedBy);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTemplateEntity.SftUpdatedOn.</summary>
		public static EntityField2 SftUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTemplateFieldIndex.SftUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTemplateEntity.SftUpdatedBy.</summary>
		public static EntityField2 SftUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTemplateFieldIndex.SftUpdatedBy);}}
	}
}

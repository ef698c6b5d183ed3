using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CrewPolicyDocumentEntity</summary>
	public class CrewPolicyDocumentFields {
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffId.</summary>
		public static EntityField2 SffId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.Rowguid.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffCreatedOn.</summary>
		public static EntityField2 SffCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffCreatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffCreatedBy.</summary>
		public static EntityField2 SffCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffCreatedBy);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffUpdatedOn.</summary>
		public static EntityField2 SffUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffUpdatedBy.</summary>
		public static EntityField2 SffUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffDeleted.</summary>
		public static EntityField2 SffDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffDeleted);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffParentId.</summary>
		public static EntityField2 SffParentId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffParentId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffName.</summary>
		public static EntityField2 SffName { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffName);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffVersionNumber.</summary>
		public static EntityField2 SffVersionNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffVersionNumber);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffAutoVersionNumber.</summary>
		public static EntityField2 SffAutoVersionNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffAutoVersionNumber);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffIsActive.</summary>
		public static EntityField2 SffIsActive { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffIsActive);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyDocumentEntity.SffUploadPath.</summary>
		public static EntityField2 SffUploadPath { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyDocumentFieldIndex.SffUploadPath);}}
	}
}

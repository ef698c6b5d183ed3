// Generated from the entity, field and relation classes of this DAL.
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CMPRelationType. </summary>
	public partial class CMPRelationTypeRelations
	{
		/// <summary>CTor</summary>
		public CMPRelationTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CMPRelationTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyRelationEntityUsingRtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CMPRelationTypeEntity and the related entity, over the fields CMPRelationType.RtyId - CompanyRelation.RtyId</summary>
		public virtual IEntityRelation CompanyRelationEntityUsingRtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CompanyRelation", true);
				relation.AddEntityFieldPair(CMPRelationTypeFields.RtyId, CompanyRelationFields.RtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CMPRelationTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyRelationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCMPRelationTypeRelations
	{

		/// <summary>CTor</summary>
		static StaticCMPRelationTypeRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CmpAuditLog. </summary>
	public partial class CmpAuditLogRelations
	{
		/// <summary>CTor</summary>
		public CmpAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the CmpAuditLogEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			toReturn.Add(this.UserDetailEntityUsingCalUpdatedBy);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CmpAuditLogEntity and the related entity, over the fields Company.CmpId - CmpAuditLog.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CmpAuditLogFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CmpAuditLogEntity and the related entity, over the fields Role.RoleIdentifier - CmpAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CmpAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CmpAuditLogEntity and the related entity, over the fields UserDetail.UsrId - CmpAuditLog.CalUpdatedBy</summary>
		public virtual IEntityRelation UserDetailEntityUsingCalUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CmpAuditLogFields.CalUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCmpAuditLogRelations
	{
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CmpAuditLogRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new CmpAuditLogRelations().RoleEntityUsingRoleIdentifier;
		internal static readonly IEntityRelation UserDetailEntityUsingCalUpdatedByStatic = new CmpAuditLogRelations().UserDetailEntityUsingCalUpdatedBy;

		/// <summary>CTor</summary>
		static StaticCmpAuditLogRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CmpGroupAssociate. </summary>
	public partial class CmpGroupAssociateRelations
	{
		/// <summary>CTor</summary>
		public CmpGroupAssociateRelations()
		{
		}

		/// <summary>Gets all relations of the CmpGroupAssociateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.CompanyEntityUsingCmpAssociate);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CmpGroupAssociateEntity and the related entity, over the fields AccountMaster.AccId - CmpGroupAssociate.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, CmpGroupAssociateFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpGroupAssociateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CmpGroupAssociateEntity and the related entity, over the fields Company.CmpId - CmpGroupAssociate.CmpAssociate</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpAssociate
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CmpGroupAssociateFields.CmpAssociate);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpGroupAssociateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CmpGroupAssociateEntity and the related entity, over the fields Company.CmpId - CmpGroupAssociate.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CmpGroupAssociateFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpGroupAssociateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCmpGroupAssociateRelations
	{
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new CmpGroupAssociateRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpAssociateStatic = new CmpGroupAssociateRelations().CompanyEntityUsingCmpAssociate;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CmpGroupAssociateRelations().CompanyEntityUsingCmpId;

		/// <summary>CTor</summary>
		static StaticCmpGroupAssociateRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: Cmpblocked. </summary>
	public partial class CmpblockedRelations
	{
		/// <summary>CTor</summary>
		public CmpblockedRelations()
		{
		}

		/// <summary>Gets all relations of the CmpblockedEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCmpblockedRelations
	{

		/// <summary>CTor</summary>
		static StaticCmpblockedRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: Cmpcurr. </summary>
	public partial class CmpcurrRelations
	{
		/// <summary>CTor</summary>
		public CmpcurrRelations()
		{
		}

		/// <summary>Gets all relations of the CmpcurrEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CmpcurrEntity and the related entity, over the fields Company.CmpId - Cmpcurr.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CmpcurrFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpcurrEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CmpcurrEntity and the related entity, over the fields Currency.CurId - Cmpcurr.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, CmpcurrFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpcurrEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCmpcurrRelations
	{
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CmpcurrRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new CmpcurrRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticCmpcurrRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CommunicationType. </summary>
	public partial class CommunicationTypeRelations
	{
		/// <summary>CTor</summary>
		public CommunicationTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CommunicationTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselCommunicationEntityUsingCtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CommunicationTypeEntity and the related entity, over the fields CommunicationType.CtyId - VesselCommunication.CtyId</summary>
		public virtual IEntityRelation VesselCommunicationEntityUsingCtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCommunication", true);
				relation.AddEntityFieldPair(CommunicationTypeFields.CtyId, VesselCommunicationFields.CtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CommunicationTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCommunicationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCommunicationTypeRelations
	{

		/// <summary>CTor</summary>
		static StaticCommunicationTypeRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CompanyBankAuditLog. </summary>
	public partial class CompanyBankAuditLogRelations
	{
		/// <summary>CTor</summary>
		public CompanyBankAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the CompanyBankAuditLogEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyBankEventTypeEntityUsingCbeId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyBankAuditLogEntity and the related entity, over the fields CompanyBankEventType.CbeId - CompanyBankAuditLog.CbeId</summary>
		public virtual IEntityRelation CompanyBankEventTypeEntityUsingCbeId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CompanyBankEventType", false);
				relation.AddEntityFieldPair(CompanyBankEventTypeFields.CbeId, CompanyBankAuditLogFields.CbeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyBankAuditLogEntity and the related entity, over the fields Role.RoleIdentifier - CompanyBankAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CompanyBankAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Implements the relations factory for the entity: ContractSupplierType. </summary>
	public partial class ContractSupplierTypeRelations
	{
		/// <summary>CTor</summary>
		public ContractSupplierTypeRelations()
		{
		}

		/// <summary>Gets all relations of the ContractSupplierTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselContractSupplierEntityUsingCstId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ContractSupplierTypeEntity and the related entity, over the fields ContractSupplierType.CstId - VesselContractSupplier.CstId</summary>
		public virtual IEntityRelation VesselContractSupplierEntityUsingCstId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "VesselContractSupplier", true);
				relation.AddEntityFieldPair(ContractSupplierTypeFields.CstId, VesselContractSupplierFields.CstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContractSupplierTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticContractSupplierTypeRelations
	{
		internal static readonly IEntityRelation VesselContractSupplierEntityUsingCstIdStatic = new ContractSupplierTypeRelations().VesselContractSupplierEntityUsingCstId;

		/// <summary>CTor</summary>
		static StaticContractSupplierTypeRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: ControlRolePermission. </summary>
	public partial class ControlRolePermissionRelations
	{
		/// <summary>CTor</summary>
		public ControlRolePermissionRelations()
		{
		}

		/// <summary>Gets all relations of the ControlRolePermissionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			toReturn.Add(this.SecuredControlEntityUsingControlIdentifier);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ControlRolePermissionEntity and the related entity, over the fields Role.RoleIdentifier - ControlRolePermission.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, ControlRolePermissionFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControlRolePermissionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ControlRolePermissionEntity and the related entity, over the fields SecuredControl.ControlIdentifier - ControlRolePermission.ControlIdentifier</summary>
		public virtual IEntityRelation SecuredControlEntityUsingControlIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SecuredControl", false);
				relation.AddEntityFieldPair(SecuredControlFields.ControlIdentifier, ControlRolePermissionFields.ControlIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecuredControlEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControlRolePermissionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticControlRolePermissionRelations
	{
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new ControlRolePermissionRelations().RoleEntityUsingRoleIdentifier;
		internal static readonly IEntityRelation SecuredControlEntityUsingControlIdentifierStatic = new ControlRolePermissionRelations().SecuredControlEntityUsingControlIdentifier;

		/// <summary>CTor</summary>
		static StaticControlRolePermissionRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: ControllerAuditLog. </summary>
	public partial class ControllerAuditLogRelations
	{
		/// <summary>CTor</summary>
		public ControllerAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the ControllerAuditLogEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ControllerEventTypeEntityUsingCeId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ControllerAuditLogEntity and the related entity, over the fields ControllerEventType.CeId - ControllerAuditLog.CeId</summary>
		public virtual IEntityRelation ControllerEventTypeEntityUsingCeId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ControllerEventType", false);
				relation.AddEntityFieldPair(ControllerEventTypeFields.CeId, ControllerAuditLogFields.CeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControllerEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControllerAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ControllerAuditLogEntity and the related entity, over the fields Role.RoleIdentifier - ControllerAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, ControllerAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControllerAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticControllerAuditLogRelations
	{
		internal static readonly IEntityRelation ControllerEventTypeEntityUsingCeIdStatic = new ControllerAuditLogRelations().ControllerEventTypeEntityUsingCeId;
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new ControllerAuditLogRelations().RoleEntityUsingRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticControllerAuditLogRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: ControllerEventType. </summary>
	public partial class ControllerEventTypeRelations
	{
		/// <summary>CTor</summary>
		public ControllerEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the ControllerEventTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ControllerAuditLogEntityUsingCeId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ControllerEventTypeEntity and the related entity, over the fields ControllerAuditLog.CaId - ControllerEventType.CeId</summary>
		public virtual IEntityRelation ControllerAuditLogEntityUsingCeId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ControllerAuditLog", false);
				relation.AddEntityFieldPair(ControllerAuditLogFields.CaId, ControllerEventTypeFields.CeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControllerAuditLogEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControllerEventTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticControllerEventTypeRelations
	{

		/// <summary>CTor</summary>
		static StaticControllerEventTypeRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: Counter. </summary>
	public partial class CounterRelations
	{
		/// <summary>CTor</summary>
		public CounterRelations()
		{
		}

		/// <summary>Gets all relations of the CounterEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCounterRelations
	{

		/// <summary>CTor</summary>
		static StaticCounterRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CountryCoastlineCoordinate. </summary>
	public partial class CountryCoastlineCoordinateRelations
	{
		/// <summary>CTor</summary>
		public CountryCoastlineCoordinateRelations()
		{
		}

		/// <summary>Gets all relations of the CountryCoastlineCoordinateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CountryEntityUsingCntId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CountryCoastlineCoordinateEntity and the related entity, over the fields Country.CntId - CountryCoastlineCoordinate.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(CountryFields.CntId, CountryCoastlineCoordinateFields.CntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryCoastlineCoordinateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCountryCoastlineCoordinateRelations
	{
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new CountryCoastlineCoordinateRelations().CountryEntityUsingCntId;

		/// <summary>CTor</summary>
		static StaticCountryCoastlineCoordinateRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: DocCategorySecRoleMapping. </summary>
	public partial class DocCategorySecRoleMappingRelations
	{
		/// <summary>CTor</summary>
		public DocCategorySecRoleMappingRelations()
		{
		}

		/// <summary>Gets all relations of the DocCategorySecRoleMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DocCategorySecSubModuleMappingEntityUsingDsmId);
			toReturn.Add(this.SecSubModuleEntityUsingSsmId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DocCategorySecRoleMappingEntity and the related entity, over the fields DocCategorySecSubModuleMapping.DsmId - DocCategorySecRoleMapping.DsmId</summary>
		public virtual IEntityRelation DocCategorySecSubModuleMappingEntityUsingDsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DocCategorySecSubModuleMapping", false);
				relation.AddEntityFieldPair(DocCategorySecSubModuleMappingFields.DsmId, DocCategorySecRoleMappingFields.DsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecSubModuleMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecRoleMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocCategorySecRoleMappingEntity and the related entity, over the fields SecSubModule.SsmId - DocCategorySecRoleMapping.SsmId</summary>
		public virtual IEntityRelation SecSubModuleEntityUsingSsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SecSubModule", false);
				relation.AddEntityFieldPair(SecSubModuleFields.SsmId, DocCategorySecRoleMappingFields.SsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecRoleMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDocCategorySecRoleMappingRelations
	{
		internal static readonly IEntityRelation DocCategorySecSubModuleMappingEntityUsingDsmIdStatic = new DocCategorySecRoleMappingRelations().DocCategorySecSubModuleMappingEntityUsingDsmId;
		internal static readonly IEntityRelation SecSubModuleEntityUsingSsmIdStatic = new DocCategorySecRoleMappingRelations().SecSubModuleEntityUsingSsmId;

		/// <summary>CTor</summary>
		static StaticDocCategorySecRoleMappingRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: DocCategorySecSubModuleMapping. </summary>
	public partial class DocCategorySecSubModuleMappingRelations
	{
		/// <summary>CTor</summary>
		public DocCategorySecSubModuleMappingRelations()
		{
		}

		/// <summary>Gets all relations of the DocCategorySecSubModuleMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DocCategoryEntityUsingDctId);
			toReturn.Add(this.DocCategorySecRoleMappingEntityUsingDsmId);
			toReturn.Add(this.SecSubModuleEntityUsingSsmId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DocCategorySecSubModuleMappingEntity and the related entity, over the fields DocCategory.DctId - DocCategorySecSubModuleMapping.DctId</summary>
		public virtual IEntityRelation DocCategoryEntityUsingDctId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DocCategory", false);
				relation.AddEntityFieldPair(DocCategoryFields.DctId, DocCategorySecSubModuleMappingFields.DctId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecSubModuleMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocCategorySecSubModuleMappingEntity and the related entity, over the fields DocCategorySecRoleMapping.CrmId - DocCategorySecSubModuleMapping.DsmId</summary>
		public virtual IEntityRelation DocCategorySecRoleMappingEntityUsingDsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DocCategorySecRoleMapping", false);
				relation.AddEntityFieldPair(DocCategorySecRoleMappingFields.CrmId, DocCategorySecSubModuleMappingFields.DsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecRoleMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecSubModuleMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocCategorySecSubModuleMappingEntity and the related entity, over the fields SecSubModule.SsmId - DocCategorySecSubModuleMapping.SsmId</summary>
		public virtual IEntityRelation SecSubModuleEntityUsingSsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SecSubModule", false);
				relation.AddEntityFieldPair(SecSubModuleFields.SsmId, DocCategorySecSubModuleMappingFields.SsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecSubModuleMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDocCategorySecSubModuleMappingRelations
	{
		internal static readonly IEntityRelation DocCategoryEntityUsingDctIdStatic = new DocCategorySecSubModuleMappingRelations().DocCategoryEntityUsingDctId;
		internal static readonly IEntityRelation SecSubModuleEntityUsingSsmIdStatic = new DocCategorySecSubModuleMappingRelations().SecSubModuleEntityUsingSsmId;

		/// <summary>CTor</summary>
		static StaticDocCategorySecSubModuleMappingRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: DocManCloudFile. </summary>
	public partial class DocManCloudFileRelations
	{
		/// <summary>CTor</summary>
		public DocManCloudFileRelations()
		{
		}

		/// <summary>Gets all relations of the DocManCloudFileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DocManCloudFileCommentEntityUsingDmfId);
			toReturn.Add(this.DocManCloudFileRequestLogEntityUsingDmfId);
			toReturn.Add(this.DocManCloudFileTagEntityUsingDmfId);
			toReturn.Add(this.DocManCloudFileViewLogEntityUsingDmfId);
			toReturn.Add(this.DocManDetailEntityUsingDmId);
			toReturn.Add(this.UserDetailEntityUsingDmfUpdatedBy);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileEntity and the related entity, over the fields DocManCloudFileComment.DmcId - DocManCloudFile.DmfId</summary>
		public virtual IEntityRelation DocManCloudFileCommentEntityUsingDmfId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DocManCloudFileComment", false);
				relation.AddEntityFieldPair(DocManCloudFileCommentFields.DmcId, DocManCloudFileFields.DmfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileEntity and the related entity, over the fields DocManCloudFile.DmfId - DocManCloudFileRequestLog.DmfId</summary>
		public virtual IEntityRelation DocManCloudFileRequestLogEntityUsingDmfId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DocManCloudFileRequestLog", true);
				relation.AddEntityFieldPair(DocManCloudFileFields.DmfId, DocManCloudFileRequestLogFields.DmfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileRequestLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileEntity and the related entity, over the fields DocManCloudFile.DmfId - DocManCloudFileTag.DmfId</summary>
		public virtual IEntityRelation DocManCloudFileTagEntityUsingDmfId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DocManCloudFileTag", true);
				relation.AddEntityFieldPair(DocManCloudFileFields.DmfId, DocManCloudFileTagFields.DmfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileTagEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileEntity and the related entity, over the fields DocManCloudFile.DmfId - DocManCloudFileViewLog.DmfId</summary>
		public virtual IEntityRelation DocManCloudFileViewLogEntityUsingDmfId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DocManCloudFileViewLog", true);
				relation.AddEntityFieldPair(DocManCloudFileFields.DmfId, DocManCloudFileViewLogFields.DmfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileEntity and the related entity, over the fields DocManDetail.DmId - DocManCloudFile.DmId</summary>
		public virtual IEntityRelation DocManDetailEntityUsingDmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DocManDetail", false);
				relation.AddEntityFieldPair(DocManDetailFields.DmId, DocManCloudFileFields.DmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileEntity and the related entity, over the fields UserDetail.UsrId - DocManCloudFile.DmfUpdatedBy</summary>
		public virtual IEntityRelation UserDetailEntityUsingDmfUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, DocManCloudFileFields.DmfUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileEntity and the related entity, over the fields Vessel.VesId - DocManCloudFile.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, DocManCloudFileFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Implements the relations factory for the entity: DocManCloudFileComment. </summary>
	public partial class DocManCloudFileCommentRelations
	{
		/// <summary>CTor</summary>
		public DocManCloudFileCommentRelations()
		{
		}

		/// <summary>Gets all relations of the DocManCloudFileCommentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DocManCloudFileEntityUsingDmfId);
			toReturn.Add(this.UserDetailEntityUsingDmcAcceptedBy);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselUserEntityUsingDmcAcceptedBy);
			toReturn.Add(this.VesselUserEntityUsingUsrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileCommentEntity and the related entity, over the fields DocManCloudFile.DmfId - DocManCloudFileComment.DmfId</summary>
		public virtual IEntityRelation DocManCloudFileEntityUsingDmfId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DocManCloudFile", false);
				relation.AddEntityFieldPair(DocManCloudFileFields.DmfId, DocManCloudFileCommentFields.DmfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileCommentEntity and the related entity, over the fields UserDetail.UsrId - DocManCloudFileComment.DmcAcceptedBy</summary>
		public virtual IEntityRelation UserDetailEntityUsingDmcAcceptedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, DocManCloudFileCommentFields.DmcAcceptedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileCommentEntity and the related entity, over the fields UserDetail.UsrId - DocManCloudFileComment.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, DocManCloudFileCommentFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileCommentEntity and the related entity, over the fields Vessel.VesId - DocManCloudFileComment.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, DocManCloudFileCommentFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileCommentEntity and the related entity, over the fields VesselUser.UsrId - DocManCloudFileComment.DmcAcceptedBy</summary>
		public virtual IEntityRelation VesselUserEntityUsingDmcAcceptedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair(VesselUserFields.UsrId, DocManCloudFileCommentFields.DmcAcceptedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocManCloudFileCommentEntity and the related entity, over the fields VesselUser.UsrId - DocManCloudFileComment.UsrId</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair(VesselUserFields.UsrId, DocManCloudFileCommentFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDocManCloudFileCommentRelations
	{
		internal static readonly IEntityRelation DocManCloudFileEntityUsingDmfIdStatic = new DocManCloudFileCommentRelations().DocManCloudFileEntityUsingDmfId;
		internal static readonly IEntityRelation UserDetailEntityUsingDmcAcceptedByStatic = new DocManCloudFileCommentRelations().UserDetailEntityUsingDmcAcceptedBy;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new DocManCloudFileCommentRelations().UserDetailEntityUsingUsrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new DocManCloudFileCommentRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselUserEntityUsingDmcAcceptedByStatic = new DocManCloudFileCommentRelations().VesselUserEntityUsingDmcAcceptedBy;
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic = new DocManCloudFileCommentRelations().VesselUserEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticDocManCloudFileCommentRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: Role. </summary>
	public partial class RoleRelations
	{
		/// <summary>CTor</summary>
		public RoleRelations()
		{
		}

		/// <summary>Gets all relations of the RoleEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccCompanyAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.AccountingCompanyMemoEntityUsingRoleIdentifier);
			toReturn.Add(this.BudgetAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.BudgetChartTemplateDetMappingSecurityRoleEntityUsingRoleIdentifier);
			toReturn.Add(this.CatalogAuditLogEntityUsingCalRoleIdentifier);
			toReturn.Add(this.CatalogueAuditLogEntityUsingCalRoleIdentifier);
			toReturn.Add(this.ClientChartAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.CmpAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.CompanyBankAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.ControlRolePermissionEntityUsingRoleIdentifier);
			toReturn.Add(this.ControllerAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.CrewDetailsChangeLogEntityUsingCloUserRoleIdentifier);
			toReturn.Add(this.CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCdlUserRoleIdentifier);
			toReturn.Add(this.CurrencyHistoryEntityUsingCrhAuthorisedByRoleIdentifier);
			toReturn.Add(this.CurrencyHistoryEntityUsingCrhCreatedByRoleIdentifier);
			toReturn.Add(this.CurrencyHistoryEntityUsingCrhUpdatedByRoleIdentifier);
			toReturn.Add(this.DefectWorkOrderRescheduledEntityUsingDorApprovedByRoleIdentifier);
			toReturn.Add(this.DefectWorkOrderRescheduledEntityUsingDorRequestedByRoleIdentifier);
			toReturn.Add(this.EntCatalogAuditLogEntityUsingEclRoleIdentifier);
			toReturn.Add(this.FNAuxFlagMaintainanceAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.FnfixedAssetAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.FnglreportDefinitionAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.GeneralLedgerAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.GeneralLedgerMemoEntityUsingRoleIdentifier);
			toReturn.Add(this.GeneralLedgerNotesEntityUsingRoleIdentifier);
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingRoleIdentifier);
			toReturn.Add(this.HotelDefectWorkOrderRescheduledEntityUsingHdrApprovedByRoleIdentifier);
			toReturn.Add(this.HotelDefectWorkOrderRescheduledEntityUsingHdrRequestedByRoleIdentifier);
			toReturn.Add(this.JSAJobApproverDetailEntityUsingRoleIdentifier);
			toReturn.Add(this.ModuleEntityUsingStartupModuleIdentifier);
			toReturn.Add(this.ModuleRolePermissionEntityUsingRoleIdentifier);
			toReturn.Add(this.OperatingChartAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.OrderAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.OrderAuthorisationEntityUsingRoleidentifier);
			toReturn.Add(this.OrderNoteEntityUsingRoleIdentifier);
			toReturn.Add(this.POSDigitalNoonVerificationResponseEntityUsingRoleIdentifierApprovedBy);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingPorApprovedByRoleIdentifier);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingPorRequestedByRoleIdentifier);
			toReturn.Add(this.ReportGroupPermissionEntityUsingRoleIdentifier);
			toReturn.Add(this.RptAuditEventLogEntityUsingRoleIdentifier);
			toReturn.Add(this.RptReportRolePermissionEntityUsingRoleIdentifier);
			toReturn.Add(this.SecMenuRoleRightEntityUsingRoleIdentifier);
			toReturn.Add(this.SecRoleCrwRankMappingEntityUsingRoleIdentifier);
			toReturn.Add(this.SecuredUserRoleEntityUsingRoleIdentifier);
			toReturn.Add(this.VesDrillCampaignRescheduledEntityUsingVdrApprovedByRoleIdentifier);
			toReturn.Add(this.VesDrillCampaignRescheduledEntityUsingVdrRequestedByRoleIdentifier);
			toReturn.Add(this.VesInspectionOfficeReviewerEntityUsingRoleIdentifier);
			toReturn.Add(this.VesselCertLogEntityUsingRoleidentifier);
			toReturn.Add(this.VesselCertificateAuditLogEntityUsingRoleidentifier);
			toReturn.Add(this.VesselCertificateLogEntityUsingRoleidentifier);
			toReturn.Add(this.VesselSalesInvoiceAuditLogEntityUsingRoleIdentifier);
			toReturn.Add(this.VesselTorvalixJobApproverRoleMappingEntityUsingRoleIdentifier);
			toReturn.Add(this.VettingRequestEntityUsingSignOffRoleId);
			toReturn.Add(this.VettingTemplateEntityUsingSubmittedByRoleId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - AccCompanyAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation AccCompanyAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AccCompanyAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, AccCompanyAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccCompanyAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - AccountingCompanyMemo.RoleIdentifier</summary>
		public virtual IEntityRelation AccountingCompanyMemoEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AccountingCompanyMemo", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, AccountingCompanyMemoFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingCompanyMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - BudgetAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation BudgetAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "BudgetAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, BudgetAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - BudgetChartTemplateDetMappingSecurityRole.RoleIdentifier</summary>
		public virtual IEntityRelation BudgetChartTemplateDetMappingSecurityRoleEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetChartTemplateDetMappingSecurityRole", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, BudgetChartTemplateDetMappingSecurityRoleFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - CatalogAuditLog.CalRoleIdentifier</summary>
		public virtual IEntityRelation CatalogAuditLogEntityUsingCalRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CatalogAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CatalogAuditLogFields.CalRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - CatalogueAuditLog.CalRoleIdentifier</summary>
		public virtual IEntityRelation CatalogueAuditLogEntityUsingCalRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CatalogueAuditLogs", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CatalogueAuditLogFields.CalRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - ClientChartAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation ClientChartAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ClientChartAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, ClientChartAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields CmpAuditLog.CalId - Role.RoleIdentifier</summary>
		public virtual IEntityRelation CmpAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CmpAuditLog", false);
				relation.AddEntityFieldPair(CmpAuditLogFields.CalId, RoleFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpAuditLogEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields CompanyBankAuditLog.CbaId - Role.RoleIdentifier</summary>
		public virtual IEntityRelation CompanyBankAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CompanyBankAuditLog", false);
				relation.AddEntityFieldPair(CompanyBankAuditLogFields.CbaId, RoleFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankAuditLogEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields ControlRolePermission.ControlRolePermissionsIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation ControlRolePermissionEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ControlRolePermission", false);
				relation.AddEntityFieldPair(ControlRolePermissionFields.ControlRolePermissionsIdentifier, RoleFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControlRolePermissionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields ControllerAuditLog.CaId - Role.RoleIdentifier</summary>
		public virtual IEntityRelation ControllerAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ControllerAuditLog", false);
				relation.AddEntityFieldPair(ControllerAuditLogFields.CaId, RoleFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControllerAuditLogEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - CrewDetailsChangeLog.CloUserRoleIdentifier</summary>
		public virtual IEntityRelation CrewDetailsChangeLogEntityUsingCloUserRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDetailsChangeLogs", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CrewDetailsChangeLogFields.CloUserRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDetailsChangeLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - CrewTrainingMatrixComplianceDetailsChangeLog.CdlUserRoleIdentifier</summary>
		public virtual IEntityRelation CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCdlUserRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CrewTrainingMatrixComplianceDetailsChangeLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CrewTrainingMatrixComplianceDetailsChangeLogFields.CdlUserRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - CurrencyHistory.CrhAuthorisedByRoleIdentifier</summary>
		public virtual IEntityRelation CurrencyHistoryEntityUsingCrhAuthorisedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CurrencyHistory", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CurrencyHistoryFields.CrhAuthorisedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - CurrencyHistory.CrhAuthorisedByRoleIdentifier</summary>
		public virtual IEntityRelation CurrencyHistoryEntityUsingCrhCreatedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CurrencyHistory", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CurrencyHistoryFields.CrhAuthorisedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - CurrencyHistory.CrhAuthorisedByRoleIdentifier</summary>
		public virtual IEntityRelation CurrencyHistoryEntityUsingCrhUpdatedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CurrencyHistory", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CurrencyHistoryFields.CrhAuthorisedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - DefectWorkOrderRescheduled.DorApprovedByRoleIdentifier</summary>
		public virtual IEntityRelation DefectWorkOrderRescheduledEntityUsingDorApprovedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrderRescheduled", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, DefectWorkOrderRescheduledFields.DorApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - DefectWorkOrderRescheduled.DorApprovedByRoleIdentifier</summary>
		public virtual IEntityRelation DefectWorkOrderRescheduledEntityUsingDorRequestedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrderRescheduled", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, DefectWorkOrderRescheduledFields.DorApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - EntCatalogAuditLog.EclRoleIdentifier</summary>
		public virtual IEntityRelation EntCatalogAuditLogEntityUsingEclRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EntCatalogAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, EntCatalogAuditLogFields.EclRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - FNAuxFlagMaintainanceAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation FNAuxFlagMaintainanceAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FNAuxFlagMaintainanceAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, FNAuxFlagMaintainanceAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAuxFlagMaintainanceAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - FnfixedAssetAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation FnfixedAssetAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnfixedAssetAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, FnfixedAssetAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfixedAssetAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - FnglreportDefinitionAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation FnglreportDefinitionAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnglreportDefinitionAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, FnglreportDefinitionAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnglreportDefinitionAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - GeneralLedgerAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation GeneralLedgerAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, GeneralLedgerAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - GeneralLedgerMemo.RoleIdentifier</summary>
		public virtual IEntityRelation GeneralLedgerMemoEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerMemo", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, GeneralLedgerMemoFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - GeneralLedgerNotes.RoleIdentifier</summary>
		public virtual IEntityRelation GeneralLedgerNotesEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerNotes", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, GeneralLedgerNotesFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerNotesEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - GeneralLedgerTransaction.RoleIdentifier</summary>
		public virtual IEntityRelation GeneralLedgerTransactionEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerTransaction", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, GeneralLedgerTransactionFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - HotelDefectWorkOrderRescheduled.HdrApprovedByRoleIdentifier</summary>
		public virtual IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingHdrApprovedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectWorkOrderRescheduled", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, HotelDefectWorkOrderRescheduledFields.HdrApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - HotelDefectWorkOrderRescheduled.HdrApprovedByRoleIdentifier</summary>
		public virtual IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingHdrRequestedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectWorkOrderRescheduled", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, HotelDefectWorkOrderRescheduledFields.HdrApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - JSAJobApproverDetail.RoleIdentifier</summary>
		public virtual IEntityRelation JSAJobApproverDetailEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JSAJobApproverDetail", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, JSAJobApproverDetailFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAJobApproverDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Module.ModuleIdentifier - Role.StartupModuleIdentifier</summary>
		public virtual IEntityRelation ModuleEntityUsingStartupModuleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Module", false);
				relation.AddEntityFieldPair(ModuleFields.ModuleIdentifier, RoleFields.StartupModuleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - ModuleRolePermission.RoleIdentifier</summary>
		public virtual IEntityRelation ModuleRolePermissionEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ModuleRolePermission", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, ModuleRolePermissionFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ModuleRolePermissionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - OperatingChartAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation OperatingChartAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OperatingChartAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, OperatingChartAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OperatingChartAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - OrderAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation OrderAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, OrderAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - OrderAuthorisation.Roleidentifier</summary>
		public virtual IEntityRelation OrderAuthorisationEntityUsingRoleidentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderAuthorisation", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, OrderAuthorisationFields.Roleidentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuthorisationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - OrderNote.RoleIdentifier</summary>
		public virtual IEntityRelation OrderNoteEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderNote", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, OrderNoteFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - POSDigitalNoonVerificationResponse.RoleIdentifierApprovedBy</summary>
		public virtual IEntityRelation POSDigitalNoonVerificationResponseEntityUsingRoleIdentifierApprovedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSDigitalNoonVerificationResponse", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, POSDigitalNoonVerificationResponseFields.RoleIdentifierApprovedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - PpmWorkOrderRescheduled.PorApprovedByRoleIdentifier</summary>
		public virtual IEntityRelation PpmWorkOrderRescheduledEntityUsingPorApprovedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmWorkOrderRescheduled", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, PpmWorkOrderRescheduledFields.PorApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - PpmWorkOrderRescheduled.PorApprovedByRoleIdentifier</summary>
		public virtual IEntityRelation PpmWorkOrderRescheduledEntityUsingPorRequestedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmWorkOrderRescheduled", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, PpmWorkOrderRescheduledFields.PorApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - ReportGroupPermission.RoleIdentifier</summary>
		public virtual IEntityRelation ReportGroupPermissionEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ReportGroupPermission", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, ReportGroupPermissionFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupPermissionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - RptAuditEventLog.RoleIdentifier</summary>
		public virtual IEntityRelation RptAuditEventLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RptAuditEventLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, RptAuditEventLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptAuditEventLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - RptReportRolePermission.RoleIdentifier</summary>
		public virtual IEntityRelation RptReportRolePermissionEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RptReportRolePermission", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, RptReportRolePermissionFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptReportRolePermissionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - SecMenuRoleRight.RoleIdentifier</summary>
		public virtual IEntityRelation SecMenuRoleRightEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SecMenuRoleRight", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, SecMenuRoleRightFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuRoleRightEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - SecRoleCrwRankMapping.RoleIdentifier</summary>
		public virtual IEntityRelation SecRoleCrwRankMappingEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SecRoleCrwRankMapping", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, SecRoleCrwRankMappingFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecRoleCrwRankMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - SecuredUserRole.RoleIdentifier</summary>
		public virtual IEntityRelation SecuredUserRoleEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SecuredUserRole", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, SecuredUserRoleFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecuredUserRoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - VesDrillCampaignRescheduled.VdrApprovedByRoleIdentifier</summary>
		public virtual IEntityRelation VesDrillCampaignRescheduledEntityUsingVdrApprovedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignRescheduled", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VesDrillCampaignRescheduledFields.VdrApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - VesDrillCampaignRescheduled.VdrApprovedByRoleIdentifier</summary>
		public virtual IEntityRelation VesDrillCampaignRescheduledEntityUsingVdrRequestedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignRescheduled", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VesDrillCampaignRescheduledFields.VdrApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - VesInspectionOfficeReviewer.RoleIdentifier</summary>
		public virtual IEntityRelation VesInspectionOfficeReviewerEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInspectionOfficeReviewer", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VesInspectionOfficeReviewerFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionOfficeReviewerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - VesselCertLog.Roleidentifier</summary>
		public virtual IEntityRelation VesselCertLogEntityUsingRoleidentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCertLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VesselCertLogFields.Roleidentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - VesselCertificateAuditLog.Roleidentifier</summary>
		public virtual IEntityRelation VesselCertificateAuditLogEntityUsingRoleidentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCertificateAuditLogs", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VesselCertificateAuditLogFields.Roleidentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - VesselCertificateLog.Roleidentifier</summary>
		public virtual IEntityRelation VesselCertificateLogEntityUsingRoleidentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCertificateLogs", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VesselCertificateLogFields.Roleidentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - VesselSalesInvoiceAuditLog.RoleIdentifier</summary>
		public virtual IEntityRelation VesselSalesInvoiceAuditLogEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselSalesInvoiceAuditLog", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VesselSalesInvoiceAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselSalesInvoiceAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields VesselTorvalixJobApproverRoleMapping.VjrId - Role.RoleIdentifier</summary>
		public virtual IEntityRelation VesselTorvalixJobApproverRoleMappingEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselTorvalixJobApproverRoleMapping", false);
				relation.AddEntityFieldPair(VesselTorvalixJobApproverRoleMappingFields.VjrId, RoleFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTorvalixJobApproverRoleMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - VettingRequest.SignOffRoleId</summary>
		public virtual IEntityRelation VettingRequestEntityUsingSignOffRoleId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VettingRequests", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VettingRequestFields.SignOffRoleId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and the related entity, over the fields Role.RoleIdentifier - VettingTemplate.SubmittedByRoleId</summary>
		public virtual IEntityRelation VettingTemplateEntityUsingSubmittedByRoleId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VettingTemplates", true);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VettingTemplateFields.SubmittedByRoleId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Implements the relations factory for the entity: VettingCategoryService. </summary>
	public partial class VettingCategoryServiceRelations
	{
		/// <summary>CTor</summary>
		public VettingCategoryServiceRelations()
		{
		}

		/// <summary>Gets all relations of the VettingCategoryServiceEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VettingCategoryEntityUsingVcId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VettingCategoryServiceEntity and the related entity, over the fields VettingCategory.VcId - VettingCategoryService.VcId</summary>
		public virtual IEntityRelation VettingCategoryEntityUsingVcId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VettingCategory", false);
				relation.AddEntityFieldPair(VettingCategoryFields.VcId, VettingCategoryServiceFields.VcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryServiceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVettingCategoryServiceRelations
	{
		internal static readonly IEntityRelation VettingCategoryEntityUsingVcIdStatic = new VettingCategoryServiceRelations().VettingCategoryEntityUsingVcId;

		/// <summary>CTor</summary>
		static StaticVettingCategoryServiceRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: VettingRequest. </summary>
	public partial class VettingRequestRelations
	{
		/// <summary>CTor</summary>
		public VettingRequestRelations()
		{
		}

		/// <summary>Gets all relations of the VettingRequestEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.RoleEntityUsingSignOffRoleId);
			toReturn.Add(this.VettingTemplateEntityUsingVtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VettingRequestEntity and the related entity, over the fields Company.CmpId - VettingRequest.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VettingRequestFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VettingRequestEntity and the related entity, over the fields Role.RoleIdentifier - VettingRequest.SignOffRoleId</summary>
		public virtual IEntityRelation RoleEntityUsingSignOffRoleId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VettingRequestFields.SignOffRoleId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VettingRequestEntity and the related entity, over the fields VettingTemplate.VtId - VettingRequest.VtId</summary>
		public virtual IEntityRelation VettingTemplateEntityUsingVtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VettingTemplate", false);
				relation.AddEntityFieldPair(VettingTemplateFields.VtId, VettingRequestFields.VtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVettingRequestRelations
	{
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new VettingRequestRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation RoleEntityUsingSignOffRoleIdStatic = new VettingRequestRelations().RoleEntityUsingSignOffRoleId;
		internal static readonly IEntityRelation VettingTemplateEntityUsingVtIdStatic = new VettingRequestRelations().VettingTemplateEntityUsingVtId;

		/// <summary>CTor</summary>
		static StaticVettingRequestRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: VettingTemplate. </summary>
	public partial class VettingTemplateRelations
	{
		/// <summary>CTor</summary>
		public VettingTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the VettingTemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RoleEntityUsingSubmittedByRoleId);
			toReturn.Add(this.UserDetailEntityUsingSubmittedBy);
			toReturn.Add(this.VesselUserEntityUsingSubmittedBy);
			toReturn.Add(this.VettingRequestEntityUsingVtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VettingTemplateEntity and the related entity, over the fields Role.RoleIdentifier - VettingTemplate.SubmittedByRoleId</summary>
		public virtual IEntityRelation RoleEntityUsingSubmittedByRoleId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VettingTemplateFields.SubmittedByRoleId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VettingTemplateEntity and the related entity, over the fields UserDetail.UsrId - VettingTemplate.SubmittedBy</summary>
		public virtual IEntityRelation UserDetailEntityUsingSubmittedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, VettingTemplateFields.SubmittedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VettingTemplateEntity and the related entity, over the fields VesselUser.UsrId - VettingTemplate.SubmittedBy</summary>
		public virtual IEntityRelation VesselUserEntityUsingSubmittedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair(VesselUserFields.UsrId, VettingTemplateFields.SubmittedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VettingTemplateEntity and the related entity, over the fields VettingRequest.VrId - VettingTemplate.VtId</summary>
		public virtual IEntityRelation VettingRequestEntityUsingVtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VettingRequests", false);
				relation.AddEntityFieldPair(VettingRequestFields.VrId, VettingTemplateFields.VtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVettingTemplateRelations
	{
		internal static readonly IEntityRelation RoleEntityUsingSubmittedByRoleIdStatic = new VettingTemplateRelations().RoleEntityUsingSubmittedByRoleId;
		internal static readonly IEntityRelation UserDetailEntityUsingSubmittedByStatic = new VettingTemplateRelations().UserDetailEntityUsingSubmittedBy;
		internal static readonly IEntityRelation VesselUserEntityUsingSubmittedByStatic = new VettingTemplateRelations().VesselUserEntityUsingSubmittedBy;

		/// <summary>CTor</summary>
		static StaticVettingTemplateRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: ViXCompServ. </summary>
	public partial class ViXCompServRelations
	{
		/// <summary>CTor</summary>
		public ViXCompServRelations()
		{
		}

		/// <summary>Gets all relations of the ViXCompServEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticViXCompServRelations
	{

		/// <summary>CTor</summary>
		static StaticViXCompServRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: ViXcompany. </summary>
	public partial class ViXcompanyRelations
	{
		/// <summary>CTor</summary>
		public ViXcompanyRelations()
		{
		}

		/// <summary>Gets all relations of the ViXcompanyEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticViXcompanyRelations
	{

		/// <summary>CTor</summary>
		static StaticViXcompanyRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: ViXrequestAudit. </summary>
	public partial class ViXrequestAuditRelations
	{
		/// <summary>CTor</summary>
		public ViXrequestAuditRelations()
		{
		}

		/// <summary>Gets all relations of the ViXrequestAuditEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticViXrequestAuditRelations
	{

		/// <summary>CTor</summary>
		static StaticViXrequestAuditRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: VoyageCode. </summary>
	public partial class VoyageCodeRelations
	{
		/// <summary>CTor</summary>
		public VoyageCodeRelations()
		{
		}

		/// <summary>Gets all relations of the VoyageCodeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVoyageCodeRelations
	{

		/// <summary>CTor</summary>
		static StaticVoyageCodeRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: VoyageLeisure. </summary>
	public partial class VoyageLeisureRelations
	{
		/// <summary>CTor</summary>
		public VoyageLeisureRelations()
		{
		}

		/// <summary>Gets all relations of the VoyageLeisureEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.IncManReportEntityUsingImrCrsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VoyageLeisureEntity and the related entity, over the fields VoyageLeisure.CuiId - IncManReport.ImrCrsId</summary>
		public virtual IEntityRelation IncManReportEntityUsingImrCrsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "IncManReports", true);
				relation.AddEntityFieldPair(VoyageLeisureFields.CuiId, IncManReportFields.ImrCrsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageLeisureEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVoyageLeisureRelations
	{

		/// <summary>CTor</summary>
		static StaticVoyageLeisureRelations()
		{
		}
	}

}

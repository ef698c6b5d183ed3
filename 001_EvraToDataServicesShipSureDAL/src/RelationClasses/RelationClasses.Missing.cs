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
			toReturn.Add(this.ModuleEntityUsingStartupModuleIdentifier);
			return toReturn;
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

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVettingRequestRelations
	{
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new VettingRequestRelations().CompanyEntityUsingCmpId;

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
			toReturn.Add(this.UserDetailEntityUsingSubmittedBy);
			toReturn.Add(this.VesselUserEntityUsingSubmittedBy);
			return toReturn;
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

		/// <summary>Returns the inheritance relation between a supertype and this entity; none exists.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the inheritance relation with the supertype; none exists.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVettingTemplateRelations
	{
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
			return toReturn;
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

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GeneralLedgerTransaction. </summary>
	public class GeneralLedgerTransactionRelations
	{
		/// <summary>CTor</summary>
		public GeneralLedgerTransactionRelations()
		{
		}

		/// <summary>Gets all relations of the GeneralLedgerTransactionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Builds a fresh list of 17 relations on every call, so callers may change it without
			// affecting other callers. The first five are 1:n or 1:1 relations where this entity
			// holds the primary key. The rest are relations where this entity holds the foreign
			// key. The self-referencing GltId/GltLinkedLine link appears twice, once from each
			// side.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FNHOBBatchCustLineDetailEntityUsingGltId);
			toReturn.Add(this.GeneralLedgerSplitDetailEntityUsingGltId);
			// One of the two self relations on GltLinkedLine. This one is the parent side, which
			// yields the lines that point at this row. Entry 29 is the child side.
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltLinkedLine);
			toReturn.Add(this.GeneralLedgerTransactionDetailRecoveryEntityUsingGltId);
			toReturn.Add(this.InvoiceDetailTemporaryGLTransactionRechargeMappingEntityUsingGltId);
			toReturn.Add(this.NationalityEntityUsingGltNationality);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			// Same field pair as entry 23, seen from the child row. Removing either entry leaves
			// only one direction of the linked-line link available to callers of this list.
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltIdGltLinkedLine);
			toReturn.Add(this.JournalTypeEntityUsingJrnType);
			toReturn.Add(this.PaymentTypeEntityUsingGltPayType);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			// The second relation to CompanyEntity. It is kept apart from CompanyEntityUsingCmpId
			// by its own field, GltRechargeToCmpId, and its own mapped name.
			toReturn.Add(this.CompanyEntityUsingGltRechargeToCmpId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			// The two UserDetail relations share a target entity but differ in field and mapped
			// name, so both must stay listed.
			toReturn.Add(this.UserDetailEntityUsingGltUpdatedBy);
			toReturn.Add(this.UserDetailEntityUsingGltCreatedBy);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and FNHOBBatchCustLineDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltId - FNHOBBatchCustLineDetail.GltId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBBatchCustLineDetailEntityUsingGltId
		{
			// Each read creates a new EntityRelation object. Code that needs one shared instance
			// should use the matching field in StaticGeneralLedgerTransactionRelations.
			get
			{
				// OneToMany with the start entity on the primary key side (true).
				// "FNHOBBatchCustLineDetails" is the mapped field name on
				// GeneralLedgerTransactionEntity and must match that member as it stands.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBBatchCustLineDetails", true);
				// The primary key field comes first and the foreign key field second. Swapping
				// them would invert the join.
				relation.AddEntityFieldPair(GeneralLedgerTransactionFields.GltId, FNHOBBatchCustLineDetailFields.GltId);
				// The PK side is this entity (true). The FK side below is the related entity
				// (false). Both flags follow the direction set in the constructor.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and GeneralLedgerSplitDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltId - GeneralLedgerSplitDetail.GltId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerSplitDetailEntityUsingGltId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerSplitDetails", true);
				relation.AddEntityFieldPair(GeneralLedgerTransactionFields.GltId, GeneralLedgerSplitDetailFields.GltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerSplitDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and GeneralLedgerTransactionEntity over the 1:n relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltId - GeneralLedgerTransaction.GltLinkedLine
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltLinkedLine
		{
			get
			{
				// Self relation, parent side. GltId of this row matches GltLinkedLine of other
				// GeneralLedgerTransaction rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerTransactionLinkedLine", true);
				// Both fields belong to GeneralLedgerTransactionFields. GltId is the key, and
				// GltLinkedLine refers back to it.
				relation.AddEntityFieldPair(GeneralLedgerTransactionFields.GltId, GeneralLedgerTransactionFields.GltLinkedLine);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				// Both sides name GeneralLedgerTransactionEntity, so only the true/false flag
				// tells the two ends apart.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and GeneralLedgerTransactionDetailRecoveryEntity over the 1:n relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltId - GeneralLedgerTransactionDetailRecovery.GltId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingGltId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerTransactionDetailRecoveries", true);
				relation.AddEntityFieldPair(GeneralLedgerTransactionFields.GltId, GeneralLedgerTransactionDetailRecoveryFields.GltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and InvoiceDetailTemporaryGLTransactionRechargeMappingEntity over the 1:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltId - InvoiceDetailTemporaryGLTransactionRechargeMapping.GltId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailTemporaryGLTransactionRechargeMappingEntityUsingGltId
		{
			get
			{
				// OneToOne with this entity on the key side. At most one mapping row is expected
				// per GltId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceDetailTemporaryGLTransactionRechargeMapping", true);
				relation.AddEntityFieldPair(GeneralLedgerTransactionFields.GltId, InvoiceDetailTemporaryGLTransactionRechargeMappingFields.GltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltNationality - Nationality.NatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingGltNationality
		{
			get
			{
				// OneToOne, but the start flag is false, so the foreign key GltNationality sits on
				// this entity and NatId is the key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Nationality", false);
				// The key field, NationalityFields.NatId, is listed first even though the relation
				// starts from GeneralLedgerTransaction.
				relation.AddEntityFieldPair(NationalityFields.NatId, GeneralLedgerTransactionFields.GltNationality);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// From here on the relations are ManyToOne with false as the start flag. This
				// entity holds the foreign key and the related entity holds the key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// The pair is CoyId to CoyId. "Acccompany" is the entity name as it stands.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, GeneralLedgerTransactionFields.CoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.AccId - AccountMaster.AccId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, GeneralLedgerTransactionFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and GeneralLedgerTransactionEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltLinkedLine - GeneralLedgerTransaction.GltId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltIdGltLinkedLine
		{
			get
			{
				// Child side of the self relation. The mapped name "GeneralLedgerTransaction" is
				// the single parent row reached through GltLinkedLine.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerTransaction", false);
				// The field order matches entry 83, with GltId as the key and GltLinkedLine as the
				// foreign key. Only the relation type and the start flag differ.
				relation.AddEntityFieldPair(GeneralLedgerTransactionFields.GltId, GeneralLedgerTransactionFields.GltLinkedLine);
				// Here the key side is the parent row (false) and the foreign key side is this row
				// (true). This is the reverse of the flags in the 1:n self relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and JournalTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.JrnType - JournalType.JrnType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JournalTypeEntityUsingJrnType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JournalType", false);
				relation.AddEntityFieldPair(JournalTypeFields.JrnType, GeneralLedgerTransactionFields.JrnType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JournalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and PaymentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltPayType - PaymentType.IptId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PaymentTypeEntityUsingGltPayType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PaymentType", false);
				// The foreign key GltPayType joins PaymentType.IptId. The two field names differ,
				// so they cannot be matched by name.
				relation.AddEntityFieldPair(PaymentTypeFields.IptId, GeneralLedgerTransactionFields.GltPayType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PaymentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.CmpId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, GeneralLedgerTransactionFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltRechargeToCmpId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingGltRechargeToCmpId
		{
			get
			{
				// "Company_" separates this mapped field from "Company" on the same entity. Two
				// relations to one target need distinct mapped names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company_", false);
				// Joins on GltRechargeToCmpId rather than CmpId. This is the only difference in
				// the join from CompanyEntityUsingCmpId.
				relation.AddEntityFieldPair(CompanyFields.CmpId, GeneralLedgerTransactionFields.GltRechargeToCmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.CurId - Currency.CurId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, GeneralLedgerTransactionFields.CurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.RoleIdentifier - Role.RoleIdentifier
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, GeneralLedgerTransactionFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltUpdatedBy - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingGltUpdatedBy
		{
			get
			{
				// The mapped name is spelled "GLTransaction", while the created-by relation uses
				// "Gltransaction". Each must match its member exactly as it stands.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetailGLTransactionUpdatedBy", false);
				// Both user relations join UserDetail.UsrId, one through GltUpdatedBy and the
				// other through GltCreatedBy.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, GeneralLedgerTransactionFields.GltUpdatedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltCreatedBy - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingGltCreatedBy
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetailGltransactionCreatedBy", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, GeneralLedgerTransactionFields.GltCreatedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets the relation to the sub-type specified. This entity has no sub-types, so null is always returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-types exist, so every name passed in, including null, gives null.
			return null;
		}

		/// <summary>Gets the relation to the super-type of this entity type. This entity has no super-type, so null is always returned.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No super-type exists, so callers must handle a null result.
			return null;
		}

	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGeneralLedgerTransactionRelations
	{
		/// <summary>
		/// Static readonly fields are built once when the type is first used. Each holds one
		/// instance from a throwaway GeneralLedgerTransactionRelations, so all users share the same
		/// relation object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBBatchCustLineDetailEntityUsingGltIdStatic = new GeneralLedgerTransactionRelations().FNHOBBatchCustLineDetailEntityUsingGltId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerSplitDetailEntityUsingGltIdStatic = new GeneralLedgerTransactionRelations().GeneralLedgerSplitDetailEntityUsingGltId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltLinkedLineStatic = new GeneralLedgerTransactionRelations().GeneralLedgerTransactionEntityUsingGltLinkedLine;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingGltIdStatic = new GeneralLedgerTransactionRelations().GeneralLedgerTransactionDetailRecoveryEntityUsingGltId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailTemporaryGLTransactionRechargeMappingEntityUsingGltIdStatic = new GeneralLedgerTransactionRelations().InvoiceDetailTemporaryGLTransactionRechargeMappingEntityUsingGltId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingGltNationalityStatic = new GeneralLedgerTransactionRelations().NationalityEntityUsingGltNationality;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new GeneralLedgerTransactionRelations().AcccompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new GeneralLedgerTransactionRelations().AccountMasterEntityUsingAccId;
		/// <summary>
		/// This is the shared instance for the child side of the self relation, and entry 325 is
		/// for the parent side. The two must not be swapped.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltIdGltLinkedLineStatic = new GeneralLedgerTransactionRelations().GeneralLedgerTransactionEntityUsingGltIdGltLinkedLine;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JournalTypeEntityUsingJrnTypeStatic = new GeneralLedgerTransactionRelations().JournalTypeEntityUsingJrnType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PaymentTypeEntityUsingGltPayTypeStatic = new GeneralLedgerTransactionRelations().PaymentTypeEntityUsingGltPayType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new GeneralLedgerTransactionRelations().CompanyEntityUsingCmpId;
		/// <summary>
		/// A separate cached instance for the recharge company link, distinct from the CmpId link
		/// on the line before.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingGltRechargeToCmpIdStatic = new GeneralLedgerTransactionRelations().CompanyEntityUsingGltRechargeToCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new GeneralLedgerTransactionRelations().CurrencyEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic = new GeneralLedgerTransactionRelations().RoleEntityUsingRoleIdentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingGltUpdatedByStatic = new GeneralLedgerTransactionRelations().UserDetailEntityUsingGltUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingGltCreatedByStatic = new GeneralLedgerTransactionRelations().UserDetailEntityUsingGltCreatedBy;

		/// <summary>CTor</summary>
		static StaticGeneralLedgerTransactionRelations()
		{
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GeneralLedgerTransactionDetailRecovery. </summary>
	public class GeneralLedgerTransactionDetailRecoveryRelations
	{
		/// <summary>CTor</summary>
		public GeneralLedgerTransactionDetailRecoveryRelations()
		{
		}

		/// <summary>Gets all relations of the GeneralLedgerTransactionDetailRecoveryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Only the first entry is 1:n; the other four are m:1 lookups from this recovery line
			// to its account, transaction, company and currency.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The recovery line is the parent of the batch customer line details, linked through
			// GlrId.
			toReturn.Add(this.FNHOBBatchCustLineDetailEntityUsingGlrId);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltId);
			toReturn.Add(this.CompanyEntityUsingGlrRecoverFromCmpId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionDetailRecoveryEntity and FNHOBBatchCustLineDetailEntity over the 1:n relation they have, using the relation between the fields: GeneralLedgerTransactionDetailRecovery.GlrId - FNHOBBatchCustLineDetail.GlrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBBatchCustLineDetailEntityUsingGlrId
		{
			get
			{ 
				// True marks the recovery line as the primary key side, so
				// "FNHOBBatchCustLineDetails" is a collection on the recovery line.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBBatchCustLineDetails", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerTransactionDetailRecoveryFields.GlrId, DAL.HelperClasses.FNHOBBatchCustLineDetailFields.GlrId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionDetailRecoveryEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - GeneralLedgerTransactionDetailRecovery.AccId (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{ 
				// Each m:1 relation below passes false and uses a singular navigator name, because
				// the recovery line holds the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.AccountMasterFields.AccId, DAL.HelperClasses.GeneralLedgerTransactionDetailRecoveryFields.AccId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionDetailRecoveryEntity and GeneralLedgerTransactionEntity over the m:1 relation they have, using the relation between the fields: GeneralLedgerTransaction.GltId - GeneralLedgerTransactionDetailRecovery.GltId (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltId
		{
			get
			{ 
				// The GltId pairing is the same one the split detail uses, so a transaction can
				// have both split details and recovery lines hanging off it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerTransaction", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerTransactionFields.GltId, DAL.HelperClasses.GeneralLedgerTransactionDetailRecoveryFields.GltId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionDetailRecoveryEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Company.CmpId - GeneralLedgerTransactionDetailRecovery.GlrRecoverFromCmpId (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingGlrRecoverFromCmpId
		{
			get
			{ 
				// The foreign key is GlrRecoverFromCmpId, not a field named CmpId, so the
				// navigator "Company" resolves the company the amount is recovered from.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The field names differ on the two sides, so this pairing is the only place that
				// ties CmpId to GlrRecoverFromCmpId.
				relation.AddEntityFieldPair(DAL.HelperClasses.CompanyFields.CmpId, DAL.HelperClasses.GeneralLedgerTransactionDetailRecoveryFields.GlrRecoverFromCmpId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionDetailRecoveryEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: Currency.CurId - GeneralLedgerTransactionDetailRecovery.CurId (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{ 
				// The currency of the recovery line comes from its CurId and is resolved through
				// this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.CurrencyFields.CurId, DAL.HelperClasses.GeneralLedgerTransactionDetailRecoveryFields.CurId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", true);
				return relation;
			}
		}
		#endregion
		#region Custom Relation code
		/// <summary>For this type hierarchy, retrieves the relevant subtype relation which points to the passed subtype, and returns it. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// The subtype relation for the subtype specified, or null if there is no relation
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>For this type hierarchy, retrieves the relevant supertype relation which should be used to navigate to the supertype of this type hierarchy.</summary>
		/// <returns>
		/// The supertype relation to the supertype in this type hierarchy, or null if there is no supertype for this type hierarchy.
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGeneralLedgerTransactionDetailRecoveryRelations
	{
		/// <summary>
		/// These five shared instances correspond one to one with the five properties above and are
		/// built once, when the class is first used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBBatchCustLineDetailEntityUsingGlrIdStatic = new GeneralLedgerTransactionDetailRecoveryRelations().FNHOBBatchCustLineDetailEntityUsingGlrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new GeneralLedgerTransactionDetailRecoveryRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltIdStatic = new GeneralLedgerTransactionDetailRecoveryRelations().GeneralLedgerTransactionEntityUsingGltId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingGlrRecoverFromCmpIdStatic = new GeneralLedgerTransactionDetailRecoveryRelations().CompanyEntityUsingGlrRecoverFromCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new GeneralLedgerTransactionDetailRecoveryRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticGeneralLedgerTransactionDetailRecoveryRelations()
		{
		}
	}
}

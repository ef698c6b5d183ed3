using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AccountingBank. </summary>
	public class AccountingBankRelations
	{
		/// <summary>CTor</summary>
		public AccountingBankRelations()
		{
		}

		/// <summary>Gets all relations of the AccountingBankEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity classes. Hidden util</remarks>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Three m:1 relations, each a parent this bank row points to: company, account and
			// bank detail.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.BankDetailEntityUsingBadId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between AccountingBankEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// AccountingBank.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// ManyToOne with false makes AccountingBank the foreign key side of this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// CoyId on AccountingBank refers to Acccompany.CoyId; the key side is passed
				// first.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, AccountingBankFields.CoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingBankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountingBankEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// AccountingBank.AccId - AccountMaster.AccId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// AccId links the bank row to its AccountMaster record.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, AccountingBankFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingBankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountingBankEntity and BankDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// AccountingBank.BadId - BankDetail.BadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingBadId
		{
			get
			{
				// BadId links the bank row to its BankDetail record; each of these getters returns
				// a new object per call.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BankDetail", false);
				relation.AddEntityFieldPair(BankDetailFields.BadId, AccountingBankFields.BadId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingBankEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}
}

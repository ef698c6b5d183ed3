using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AccountingCompanyBusinessStream. </summary>
	public class AccountingCompanyBusinessStreamRelations
	{
		/// <summary>CTor</summary>
		public AccountingCompanyBusinessStreamRelations()
		{
		}

		/// <summary>Gets all relations of the AccountingCompanyBusinessStreamEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity classes. Hidden util</remarks>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This is the 1:n side of the link; Acccompany holds AbsId as its foreign key to the
			// business stream.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingAbsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between AccountingCompanyBusinessStreamEntity and AcccompanyEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountingCompanyBusinessStream.AbsId - Acccompany.AbsId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingAbsId
		{
			get
			{
				// OneToMany with true marks the business stream as the key side; "Acccompanies" is
				// the name under which its companies are listed.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Acccompanies", true);
				// AccountingCompanyBusinessStream.AbsId is the key, paired with Acccompany.AbsId
				// as the referencing column.
				relation.AddEntityFieldPair(AccountingCompanyBusinessStreamFields.AbsId, AcccompanyFields.AbsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingCompanyBusinessStreamEntity", true);
				// Acccompany sits on the FK side here, so it gets the false flag, matching the
				// other 1:n relations.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}
}

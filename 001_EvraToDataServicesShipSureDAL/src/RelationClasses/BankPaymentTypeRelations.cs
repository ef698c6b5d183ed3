namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BankPaymentType. </summary>
	public class BankPaymentTypeRelations
	{
		/// <summary>CTor</summary>
		public BankPaymentTypeRelations()
		{
		}

		/// <summary>Gets all relations of the BankPaymentTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Holds one many-to-one relation and one one-to-one relation. Both start from this
			// entity on its foreign-key side.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BankDetailEntityUsingBadId);
			toReturn.Add(this.PaymentTypeEntityUsingIptId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BankPaymentTypeEntity and BankDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// BankPaymentType.BadId - BankDetail.BadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingBadId
		{
			get
			{
				// ManyToOne with false means this entity holds the foreign key BadId. Many payment
				// types can point at one bank detail.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BankDetail", false);
				// Bank detail is the primary-key side and is passed first. Passing the fields in
				// the other order would reverse the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankPaymentTypeFields.BadId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", false);
				// True marks the start entity, which matches the false given to the constructor
				// above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankPaymentTypeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BankPaymentTypeEntity and PaymentTypeEntity over the 1:1 relation they have, using the relation between the fields:
		/// BankPaymentType.IptId - PaymentType.IptId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PaymentTypeEntityUsingIptId
		{
			get
			{
				// Unlike the bank-detail link, this is one-to-one over IptId. Each payment type
				// record matches at most one row here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PaymentType", false);
				// The PaymentType key goes first as the primary-key side. BankPaymentType.IptId is
				// the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PaymentTypeFields.IptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankPaymentTypeFields.IptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PaymentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankPaymentTypeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object of the subtype which entityname is specified. If the entityname isn't a valid subtype entityname, the method will return null </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so this always gives null.
			return null;
		}
		
		/// <summary>Returns the relation object which points to the supertype of this entity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always gives null.
			return null;
		}
		
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBankPaymentTypeRelations
	{
		/// <summary>
		/// Each field takes its relation from a separate throwaway factory instance. The two shared
		/// objects never come from the same call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingBadIdStatic = new BankPaymentTypeRelations().BankDetailEntityUsingBadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PaymentTypeEntityUsingIptIdStatic = new BankPaymentTypeRelations().PaymentTypeEntityUsingIptId;

		/// <summary>CTor</summary>
		static StaticBankPaymentTypeRelations()
		{
		}
	}
}

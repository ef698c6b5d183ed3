namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BankPaymentSerialNumber. </summary>
	public class BankPaymentSerialNumberRelations
	{
		/// <summary>CTor</summary>
		public BankPaymentSerialNumberRelations()
		{
		}

		/// <summary>Gets all relations of the BankPaymentSerialNumberEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Relations are added in the order the properties below appear. Each call builds a
			// fresh list, so callers may change it freely.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FnaccBankGroupEntityUsingAbgId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BankPaymentSerialNumberEntity and FnaccBankGroupEntity over the 1:1 relation they have, using the relation between the fields:
		/// BankPaymentSerialNumber.AbgId - FnaccBankGroup.AbgId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnaccBankGroupEntityUsingAbgId
		{
			get
			{
				// A new relation object is built on every read, so a caller can change its copy
				// without touching the ones other callers hold.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "FnaccBankGroup", false);
				// The primary-key field goes first and the foreign-key field second. Swapping them
				// would reverse the direction of the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnaccBankGroupFields.AbgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankPaymentSerialNumberFields.AbgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnaccBankGroupEntity", false);
				// The true here, against false for the bank group, matches the start entity in the
				// constructor. Both flags must change together if the direction is ever reversed.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankPaymentSerialNumberEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object of the subtype which entityname is specified. If the entityname isn't a valid subtype entityname, the method will return null </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name gives null.
			return null;
		}
		
		/// <summary>Returns the relation object which points to the supertype of this entity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this is always null.
			return null;
		}
		
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBankPaymentSerialNumberRelations
	{
		/// <summary>
		/// Built once when the class is first used. Everything that reads this field shares the
		/// same instance, so it must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnaccBankGroupEntityUsingAbgIdStatic = new BankPaymentSerialNumberRelations().FnaccBankGroupEntityUsingAbgId;

		/// <summary>CTor</summary>
		static StaticBankPaymentSerialNumberRelations()
		{
		}
	}
}

using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnaccBankGroup. </summary>
	public class FnaccBankGroupRelations
	{

		/// <summary>Returns all IEntityRelation objects, for all relations the entity FnaccBankGroup has</summary>
		/// <returns>List with all relations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three 1:n relations all keyed on AbgId, in the same order as the properties below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BankPaymentSerialNumberEntityUsingAbgId);
			toReturn.Add(this.FinalizationImportTagEntityUsingAbgId);
			toReturn.Add(this.FnbankPaymentTypeEntityUsingAbgId);
			return toReturn;
		}
		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FnaccBankGroupEntity and BankPaymentSerialNumberEntity over the 1:n relation they have, using the relation between the fields:
		/// FnaccBankGroup.AbgId - BankPaymentSerialNumber.AbgId</summary>
		public virtual IEntityRelation BankPaymentSerialNumberEntityUsingAbgId
		{
			get
			{
				// OneToMany with the bank group as PK side; the true flag is the opposite of the
				// m:1 relations in FleetVessel because this entity now holds the key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BankPaymentSerialNumbers", true);
				// FnaccBankGroup.AbgId is the PK and BankPaymentSerialNumber.AbgId the FK; one
				// group can have any number of serial-number rows, including none.
				relation.AddEntityFieldPair(FnaccBankGroupFields.AbgId, BankPaymentSerialNumberFields.AbgId);
				// The PK side here is this entity, looked up with true, and the FK side with
				// false, which is the reverse of the m:1 getters.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnaccBankGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankPaymentSerialNumberEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FnaccBankGroupEntity and FinalizationImportTagEntity over the 1:n relation they have, using the relation between the fields:
		/// FnaccBankGroup.AbgId - FinalizationImportTag.AbgId</summary>
		public virtual IEntityRelation FinalizationImportTagEntityUsingAbgId
		{
			get
			{
				// Like the serial-number relation, FinalizationImportTag rows refer back to the
				// group through AbgId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FinalizationImportTags", true);
				relation.AddEntityFieldPair(FnaccBankGroupFields.AbgId, FinalizationImportTagFields.AbgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnaccBankGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FinalizationImportTagEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FnaccBankGroupEntity and FnbankPaymentTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// FnaccBankGroup.AbgId - FnbankPaymentType.AbgId</summary>
		public virtual IEntityRelation FnbankPaymentTypeEntityUsingAbgId
		{
			get
			{
				// FnbankPaymentType rows also hang off the group by AbgId, so all three child sets
				// join on the same key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnbankPaymentTypes", true);
				relation.AddEntityFieldPair(FnaccBankGroupFields.AbgId, FnbankPaymentTypeFields.AbgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnaccBankGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnbankPaymentTypeEntity", false);

				return relation;
			}
		}
		#endregion
	
		#region Constribute valid relations from subclasses

		/// <summary>Returns the relation between the entity specified and a subtype entity. If there isn't any subtype relation, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>Relation or null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FnaccBankGroup has no subtypes, so this always returns null.
			return null;
		}

		/// <summary>Returns the relation between this entity and its supertype. If there isn't any supertype relation, null is returned</summary>
		/// <returns>Relation or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// FnaccBankGroup has no supertype, so this always returns null.
			return null;
		}
		#endregion
	}
}

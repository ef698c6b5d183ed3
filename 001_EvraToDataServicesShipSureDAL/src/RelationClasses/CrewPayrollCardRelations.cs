using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPayrollCard. </summary>
	public class CrewPayrollCardRelations
	{
		/// <summary>CTor</summary>
		public CrewPayrollCardRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPayrollCardEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two 1:n relations on CpcId (the card as parent) come first, then two m:1 relations
			// where the card holds the foreign keys BnkId and CrwId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PRLPeriodTran2EntityUsingCpcId);
			toReturn.Add(this.PRLPeriodTranAllotmentMappingEntityUsingCpcId);
			toReturn.Add(this.CrewAllotmentsBankEntityUsingBnkId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPayrollCardEntity and PRLPeriodTran2Entity over the 1:n relation they have, using the relation between the fields: CrewPayrollCard.CpcId - PRLPeriodTran2.CpcId</summary>
		public virtual IEntityRelation PRLPeriodTran2EntityUsingCpcId
		{
			get
			{
				// The name "PRLPeriodTran2s" must match the collection member on the payroll card
				// entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodTran2s", true);
				// The card CpcId is the primary key; PRLPeriodTran2.CpcId references it.
				relation.AddEntityFieldPair(CrewPayrollCardFields.CpcId, PRLPeriodTran2Fields.CpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayrollCardEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPayrollCardEntity and PRLPeriodTranAllotmentMappingEntity over the 1:n relation they have, using the relation between the fields: CrewPayrollCard.CpcId - PRLPeriodTranAllotmentMapping.CpcId</summary>
		public virtual IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingCpcId
		{
			get
			{
				// This is a second child collection on the same CpcId key. Its name must differ
				// from the one above so both can exist on the card.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodTranAllotmentMappings", true);
				relation.AddEntityFieldPair(CrewPayrollCardFields.CpcId, PRLPeriodTranAllotmentMappingFields.CpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayrollCardEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPayrollCardEntity and CrewAllotmentsBankEntity over the m:1 relation they have, using the relation between the fields: CrewPayrollCard.BnkId - CrewAllotmentsBank.BnkId</summary>
		public virtual IEntityRelation CrewAllotmentsBankEntityUsingBnkId
		{
			get
			{
				// False because the payroll card is the foreign key side here: many cards can
				// point to one bank.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAllotmentsBank", false);
				// The bank's BnkId (PK) is listed first and the card's BnkId (FK) second, the
				// reverse of the 1:n relations above.
				relation.AddEntityFieldPair(CrewAllotmentsBankFields.BnkId, CrewPayrollCardFields.BnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", false);
				// The card is now the FK side, so it asks for inheritance info with true, unlike
				// in the 1:n relations where it was the PK side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayrollCardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPayrollCardEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPayrollCard.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many payroll cards can reference one crew personal detail through CrwId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The PK side (CrewPersonalDetail.CrwId) is listed first; the card's CrwId is the
				// foreign key.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewPayrollCardFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayrollCardEntity", true);
				return relation;
			}
		}

		/// <summary>Implements IEntityRelationFactory.CreateSubTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The payroll card maps no subtypes, so this always returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Implements IEntityRelationFactory.CreateSuperTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null, because there is no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPayrollCardRelations
	{
		/// <summary>
		/// Each static is built from its own new factory instance and is shared for syncing; there
		/// is one static per relation in GetAllRelations, so a new getter needs a matching static
		/// here.
		/// </summary>
		internal static readonly IEntityRelation PRLPeriodTran2EntityUsingCpcIdStatic = new CrewPayrollCardRelations().PRLPeriodTran2EntityUsingCpcId;
		internal static readonly IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingCpcIdStatic = new CrewPayrollCardRelations().PRLPeriodTranAllotmentMappingEntityUsingCpcId;
		internal static readonly IEntityRelation CrewAllotmentsBankEntityUsingBnkIdStatic = new CrewPayrollCardRelations().CrewAllotmentsBankEntityUsingBnkId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewPayrollCardRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>CTor</summary>
		static StaticCrewPayrollCardRelations()
		{
		}
	}
}

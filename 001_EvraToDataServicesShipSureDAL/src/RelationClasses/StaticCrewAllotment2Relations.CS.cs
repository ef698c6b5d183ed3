namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAllotment2Relations
	{
		/// <summary>
		/// The names follow the foreign key column, so the link to CrewAllotment is named for
		/// Crwallotments2CalId rather than CalId.
		/// </summary>
		internal static readonly IEntityRelation CrewAllotmentEntityUsingCrwallotments2CalIdStatic = new CrewAllotment2Relations().CrewAllotmentEntityUsingCrwallotments2CalId;
		internal static readonly IEntityRelation CRWSalaryTransferLetterDetailEntityUsingCalIdStatic = new CrewAllotment2Relations().CRWSalaryTransferLetterDetailEntityUsingCalId;
		internal static readonly IEntityRelation PRLPeriodTran2EntityUsingCalIdStatic = new CrewAllotment2Relations().PRLPeriodTran2EntityUsingCalId;
		internal static readonly IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingCalIdStatic = new CrewAllotment2Relations().PRLPeriodTranAllotmentMappingEntityUsingCalId;
		internal static readonly IEntityRelation CrewAllotmentsBankEntityUsingBnkIdStatic = new CrewAllotment2Relations().CrewAllotmentsBankEntityUsingBnkId;

		/// <summary>CTor</summary>
		static StaticCrewAllotment2Relations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CrewAllotment2. </summary>
	public class CrewAllotment2Relations
	{
		/// <summary>Returns all IEntityRelation objects, relating this entity to other entities in the context.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Four 1:n relations keyed on CalId come first, then the single m:1 relation to the
			// bank.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewAllotmentEntityUsingCrwallotments2CalId);
			toReturn.Add(this.CRWSalaryTransferLetterDetailEntityUsingCalId);
			toReturn.Add(this.PRLPeriodTran2EntityUsingCalId);
			toReturn.Add(this.PRLPeriodTranAllotmentMappingEntityUsingCalId);
			toReturn.Add(this.CrewAllotmentsBankEntityUsingBnkId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAllotment2Entity and CrewAllotmentEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAllotment2.CalId - CrewAllotment.Crwallotments2CalId
		/// </summary>
		public virtual IEntityRelation CrewAllotmentEntityUsingCrwallotments2CalId
		{
			get
			{
				// "CrewAllotments" is the plural navigator name for the many CrewAllotment rows
				// under one CrewAllotment2.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "CrewAllotments", true);
				// The columns differ by name: CrewAllotment2.CalId is the key and
				// CrewAllotment.Crwallotments2CalId is the foreign key, not CrewAllotment.CalId.
				relation.AddEntityFieldPair(CrewAllotment2Fields.CalId, CrewAllotmentFields.Crwallotments2CalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAllotment2Entity and CRWSalaryTransferLetterDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAllotment2.CalId - CRWSalaryTransferLetterDetail.CalId
		/// </summary>
		public virtual IEntityRelation CRWSalaryTransferLetterDetailEntityUsingCalId
		{
			get
			{
				// This and the two relations after it all join CrewAllotment2.CalId to a column of
				// the same name in the child table.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "CRWSalaryTransferLetterDetails", true);
				relation.AddEntityFieldPair(CrewAllotment2Fields.CalId, CRWSalaryTransferLetterDetailFields.CalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSalaryTransferLetterDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAllotment2Entity and PRLPeriodTran2Entity over the 1:n relation they have, using the relation between the fields:
		/// CrewAllotment2.CalId - PRLPeriodTran2.CalId
		/// </summary>
		public virtual IEntityRelation PRLPeriodTran2EntityUsingCalId
		{
			get
			{
				// Each 1:n relation passes true because CrewAllotment2 is the primary key side.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "PRLPeriodTran2s", true);
				relation.AddEntityFieldPair(CrewAllotment2Fields.CalId, PRLPeriodTran2Fields.CalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAllotment2Entity and PRLPeriodTranAllotmentMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAllotment2.CalId - PRLPeriodTranAllotmentMapping.CalId
		/// </summary>
		public virtual IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingCalId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "PRLPeriodTranAllotmentMappings", true);
				relation.AddEntityFieldPair(CrewAllotment2Fields.CalId, PRLPeriodTranAllotmentMappingFields.CalId);
				// CrewAllotment2 is asked for with true as the key side and the mapping entity
				// with false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAllotment2Entity and CrewAllotmentsBankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAllotment2.BnkId - CrewAllotmentsBank.BnkId
		/// </summary>
		public virtual IEntityRelation CrewAllotmentsBankEntityUsingBnkId
		{
			get
			{
				// The one m:1 relation here: many allotments can point at one bank through BnkId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewAllotmentsBank", false);
				// CrewAllotmentsBank.BnkId is the key and is listed before the foreign key
				// CrewAllotment2.BnkId.
				relation.AddEntityFieldPair(CrewAllotmentsBankFields.BnkId, CrewAllotment2Fields.BnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", true);
				return relation;
			}
		}
				
		/// <summary>Gets a list of all the static relations in relation to their subtypes.</summary>
		/// <returns>A list of static relations.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, whatever subtype name is given.
			return null;
		}
	
		/// <summary>Gets an IEntityRelation object which represents the static relation to a supertype, or null when not applicable.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null; CrewAllotment2 has no supertype.
			return null;
		}
	}
}

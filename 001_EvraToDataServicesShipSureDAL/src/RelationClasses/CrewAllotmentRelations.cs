using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAllotment. </summary>
	public class CrewAllotmentRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are used to build a RelationPredicateBucket object</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so callers may add to
			// or change the result without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewAllotment2EntityUsingCrwallotments2CalId);
			toReturn.Add(this.CrewAllotmentsBankEntityUsingBnkId);
			toReturn.Add(this.CrewNextOfKinEntityUsingCrwNokCrwId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			return toReturn;
		}
	
		/// <summary>gets a relationobject which represents the n:1 relation between CrewAllotment and CrewAllotment2. This is a one-way relation.</summary>
		public virtual IEntityRelation CrewAllotment2EntityUsingCrwallotments2CalId
		{
			get
			{
				// The false flag marks this side as not holding the primary key, since
				// CrewAllotment is the foreign key side of an n:1 relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAllotment2", false);
				// The primary key field of CrewAllotment2 is given first and the foreign key on
				// this entity second; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(HelperClasses.CrewAllotment2Fields.CalId, HelperClasses.CrewAllotmentFields.Crwallotments2CalId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", false);
				// The true flag matches the foreign key side, while the primary key side at line
				// 32 passes false; both flags must agree with the relation direction.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>gets a relationobject which represents the n:1 relation between CrewAllotment and CrewAllotmentsBank. This is a one-way relation.</summary>
		public virtual IEntityRelation CrewAllotmentsBankEntityUsingBnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAllotmentsBank", false);
				relation.AddEntityFieldPair(HelperClasses.CrewAllotmentsBankFields.BnkId, HelperClasses.CrewAllotmentFields.BnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>gets a relationobject which represents the n:1 relation between CrewAllotment and CrewNextOfKin. This is a one-way relation.</summary>
		public virtual IEntityRelation CrewNextOfKinEntityUsingCrwNokCrwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewNextOfKin", false);
				// The foreign key field CrwNokCrwId joins to NokId on CrewNextOfKin, not to a crew
				// id, so the field names of the two sides differ here.
				relation.AddEntityFieldPair(HelperClasses.CrewNextOfKinFields.NokId, HelperClasses.CrewAllotmentFields.CrwNokCrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>gets a relationobject which represents the n:1 relation between CrewAllotment and CrewPersonalDetail. This is a one-way relation.</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(HelperClasses.CrewPersonalDetailFields.CrwId, HelperClasses.CrewAllotmentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets t he relation between the entity and a subtype entity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewAllotment has no subtypes here, so null is returned for any name, including null
			// or empty.
			return null;
		}

		/// <summary>Gets t he relation between the entity and its super type entity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAllotmentRelations
	{
		/// <summary>
		/// Each static field is read once when the class is first used, so the same relation
		/// instance is shared by all later readers.
		/// </summary>
		internal static readonly IEntityRelation CrewAllotment2EntityUsingCrwallotments2CalIdStatic = new CrewAllotmentRelations().CrewAllotment2EntityUsingCrwallotments2CalId;
		internal static readonly IEntityRelation CrewAllotmentsBankEntityUsingBnkIdStatic = new CrewAllotmentRelations().CrewAllotmentsBankEntityUsingBnkId;
		internal static readonly IEntityRelation CrewNextOfKinEntityUsingCrwNokCrwIdStatic = new CrewAllotmentRelations().CrewNextOfKinEntityUsingCrwNokCrwId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewAllotmentRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>CTor</summary>
		static StaticCrewAllotmentRelations()
		{
		}
	}
}

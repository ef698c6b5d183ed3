using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlPeriodExtraCrewTranHeader. </summary>
	public class PrlPeriodExtraCrewTranHeaderRelations
	{
		/// <summary>CTor</summary>
		public PrlPeriodExtraCrewTranHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the PrlPeriodExtraCrewTranHeaderEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation> { PrlPeriodExtraCrewInputEntityUsingPecId, PRLPeriodTran2EntityUsingPecId, CrewPersonalDetailEntityUsingCrwId, PRLAttributeLookupEntityUsingPalIdStatus, PRLPeriodEntityUsingPayId, PRLPeriodHeaderEntityUsingPphId}; }
		
		
		/// <summary>Returns a new IEntityRelation object, between PrlPeriodExtraCrewTranHeaderEntity and PrlPeriodExtraCrewInputEntity over the 1:n relation they have, using the relation between the fields: PrlPeriodExtraCrewTranHeader.PecId - PrlPeriodExtraCrewInput.PecId</summary>
		public virtual IEntityRelation PrlPeriodExtraCrewInputEntityUsingPecId
		{
			// Each read builds a new relation object, so a caller may change the one it gets
			// without touching other callers or the shared copies in the static class below.
			get
			{
				// One-to-many with the header as the primary-key side; the navigator name is the
				// one the header uses for its collection of extra-crew inputs, so a rename here
				// must match that property.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPeriodExtraCrewInputs", true);
				// Field pairs always go primary key first, then foreign key; swapping them turns
				// which table is the parent in generated joins.
				relation.AddEntityFieldPair(PrlPeriodExtraCrewTranHeaderFields.PecId, PrlPeriodExtraCrewInputFields.PecId);
				// The boolean marks which side owns this relation, so it is true on the header
				// side here and false on the input side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewInputEntity", false);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PrlPeriodExtraCrewTranHeaderEntity and PRLPeriodTran2Entity over the 1:n relation they have, using the relation between the fields: PrlPeriodExtraCrewTranHeader.PecId - PRLPeriodTran2.PecId</summary>
		public virtual IEntityRelation PRLPeriodTran2EntityUsingPecId
		{
			get
			{
				// Second child collection keyed by the same PecId, so one header can be joined to
				// both its inputs and its period transactions.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodTran2s", true);
				relation.AddEntityFieldPair(PrlPeriodExtraCrewTranHeaderFields.PecId, PRLPeriodTran2Fields.PecId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", false);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PrlPeriodExtraCrewTranHeaderEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: PrlPeriodExtraCrewTranHeader.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many-to-one with the header on the foreign-key side, so the primary-key side
				// flag goes to the crew entity as false and the header keeps true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The crew key comes first even though the relation is read from the header,
				// because the primary-key side is always listed first.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, PrlPeriodExtraCrewTranHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PrlPeriodExtraCrewTranHeaderEntity and PRLAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PrlPeriodExtraCrewTranHeader.PalIdStatus - PRLAttributeLookup.PalId</summary>
		public virtual IEntityRelation PRLAttributeLookupEntityUsingPalIdStatus
		{
			get
			{
				// The lookup is matched on PalIdStatus, not a field named PalId, so the lookup row
				// read through here is the header's status.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLAttributeLookup", false);
				relation.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PrlPeriodExtraCrewTranHeaderFields.PalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PrlPeriodExtraCrewTranHeaderEntity and PRLPeriodEntity over the m:1 relation they have, using the relation between the fields: PrlPeriodExtraCrewTranHeader.PayId - PRLPeriod.PayId</summary>
		public virtual IEntityRelation PRLPeriodEntityUsingPayId
		{
			get
			{
				// Links the header to its pay period by PayId; the parent period header below
				// carries its own PayId link to the same table.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriod", false);
				relation.AddEntityFieldPair(PRLPeriodFields.PayId, PrlPeriodExtraCrewTranHeaderFields.PayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PrlPeriodExtraCrewTranHeaderEntity and PRLPeriodHeaderEntity over the m:1 relation they have, using the relation between the fields: PrlPeriodExtraCrewTranHeader.PphId - PRLPeriodHeader.PphId</summary>
		public virtual IEntityRelation PRLPeriodHeaderEntityUsingPphId
		{
			get
			{
				// Parent link to the period header; the period header file holds the mirror
				// one-to-many relation over the same PphId pair, and the two must keep the same
				// fields.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriodHeader", false);
				relation.AddEntityFieldPair(PRLPeriodHeaderFields.PphId, PrlPeriodExtraCrewTranHeaderFields.PphId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object for a subType based on the passed in subType</summary>
		/// <param name="subTypeEntityName">name of the subType to get the relation object for </param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no sub type hierarchie relations
			return null;
		}


		/// <summary>Returns a new IEntityRelation object for a supertype based on the passed in supertype</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no sub type hierarchie relations
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlPeriodExtraCrewTranHeaderRelations
	{
		/// <summary>
		/// Built once when the type is first used and then shared for syncing related entities;
		/// nothing may change these instances.
		/// </summary>
		internal static readonly IEntityRelation PrlPeriodExtraCrewInputEntityUsingPecIdStatic = new PrlPeriodExtraCrewTranHeaderRelations().PrlPeriodExtraCrewInputEntityUsingPecId;
		internal static readonly IEntityRelation PRLPeriodTran2EntityUsingPecIdStatic = new PrlPeriodExtraCrewTranHeaderRelations().PRLPeriodTran2EntityUsingPecId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new PrlPeriodExtraCrewTranHeaderRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalIdStatusStatic = new PrlPeriodExtraCrewTranHeaderRelations().PRLAttributeLookupEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLPeriodEntityUsingPayIdStatic = new PrlPeriodExtraCrewTranHeaderRelations().PRLPeriodEntityUsingPayId;
		internal static readonly IEntityRelation PRLPeriodHeaderEntityUsingPphIdStatic = new PrlPeriodExtraCrewTranHeaderRelations().PRLPeriodHeaderEntityUsingPphId;

		/// <summary>CTor</summary>
		static StaticPrlPeriodExtraCrewTranHeaderRelations() { }
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectJob. </summary>
	public class HotelDefectJobRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectJobRelations()
		{
		}

		/// <summary>Gets all relations of the HotelDefectJobEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list and fresh relation objects, so callers may add to or
			// alter the result without touching any other caller's copy.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(HotelDefectJobIntervalValueEntityUsingHjbId);
			relations.Add(HotelDefectWorkOrderEntityUsingHjbId);
			relations.Add(PpmAttributeLookupEntityUsingMlaIdIndicationType);
			relations.Add(PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
			relations.Add(PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
			relations.Add(PpmJobClassEntityUsingPjcId);
			relations.Add(PpmJobDescriptionEntityUsingPjdId);

			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectJobEntity and HotelDefectJobIntervalValueEntity over the 1:n relation they have, using the relation between the fields: HotelDefectJob.HjbId - HotelDefectJobIntervalValue.HjbId</summary>
		public virtual IEntityRelation HotelDefectJobIntervalValueEntityUsingHjbId
		{
			get
			{
				// The name string is the navigator name on the 1:n side, and true marks this side
				// as holding the primary key; renaming it breaks prefetch paths that refer to it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectJobIntervalValues", true);
				// The PK-side field comes first in the pair; swapping the order would turn the
				// join around.
				relation.AddEntityFieldPair(HotelDefectJobFields.HjbId, HotelDefectJobIntervalValueFields.HjbId);
				// The bool tells the inheritance lookup which entity is the one this class is for:
				// true for HotelDefectJob, false for the related entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobIntervalValueEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectJobEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: HotelDefectJob.HjbId - HotelDefectWorkOrder.HjbId</summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHjbId
		{
			get
			{
				// Same shape as the interval-value relation: one job has many work orders joined
				// on HjbId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(HotelDefectJobFields.HjbId, HotelDefectWorkOrderFields.HjbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectJobEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: HotelDefectJob.MlaIdIndicationType - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationType
		{
			get
			{
				// In m:1 relations the lookup owns the key, so the last argument is false and the
				// lookup field is added first in the pair below.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookupMlaIdIndicationType", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, HotelDefectJobFields.MlaIdIndicationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectJobEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: HotelDefectJob.JalIdJobIntervalType - PpmJobAttributeLookup.JalId</summary>
		public virtual IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalType
		{
			get
			{
				// Two relations point at PpmJobAttributeLookup over different foreign keys, so
				// each carries its own navigator name to keep the joins apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmJobAttributeLookupJalIdJobIntervalType", false);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, HotelDefectJobFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectJobEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: HotelDefectJob.JalIdScheduleBasedOn - PpmJobAttributeLookup.JalId</summary>
		public virtual IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				// The navigator name reads "ScheduledBasedOn" while the property and field read
				// "ScheduleBasedOn"; code that looks the relation up by name must use the string
				// exactly as written here.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmJobAttributeLookupJalIdScheduledBasedOn", false);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, HotelDefectJobFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectJobEntity and PpmJobClassEntity over the m:1 relation they have, using the relation between the fields: HotelDefectJob.PjcId - PpmJobClass.PjcId</summary>
		public virtual IEntityRelation PpmJobClassEntityUsingPjcId
		{
			get
			{
				// A job with a null PjcId has no matching class row, so an inner join over this
				// relation drops it.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmJobClass", false);
				relation.AddEntityFieldPair(PpmJobClassFields.PjcId, HotelDefectJobFields.PjcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectJobEntity and PpmJobDescriptionEntity over the m:1 relation they have, using the relation between the fields: HotelDefectJob.PjdId - PpmJobDescription.PjdId</summary>
		public virtual IEntityRelation PpmJobDescriptionEntityUsingPjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmJobDescription", false);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, HotelDefectJobFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation implementation for building subType relations for the current entity, directed towards the subTypeName entity using the (sub)type entity's name subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the subType entity.</param>
		/// <returns>IEntityRelation implementation or null if the given subTypeEntityName doesn't represent a subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// HotelDefectJob takes part in no inheritance hierarchy, so no name yields a subtype
			// relation.
			return null;
		}

		/// <summary>Returns the super-type relation object related to this entity, or null if this entity isn't a subtype.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectJobRelations
	{
		/// <summary>
		/// Each field is built once when the class is first used and then shared; since the getters
		/// return new objects, these shared instances are distinct from anything GetAllRelations
		/// hands out.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectJobIntervalValueEntityUsingHjbIdStatic = new HotelDefectJobRelations().HotelDefectJobIntervalValueEntityUsingHjbId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHjbIdStatic = new HotelDefectJobRelations().HotelDefectWorkOrderEntityUsingHjbId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic = new HotelDefectJobRelations().PpmAttributeLookupEntityUsingMlaIdIndicationType;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic = new HotelDefectJobRelations().PpmJobAttributeLookupEntityUsingJalIdJobIntervalType;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic = new HotelDefectJobRelations().PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn;
		internal static readonly IEntityRelation PpmJobClassEntityUsingPjcIdStatic = new HotelDefectJobRelations().PpmJobClassEntityUsingPjcId;
		internal static readonly IEntityRelation PpmJobDescriptionEntityUsingPjdIdStatic = new HotelDefectJobRelations().PpmJobDescriptionEntityUsingPjdId;

		/// <summary>CTor</summary>
		static StaticHotelDefectJobRelations()
		{
		}
	}
}

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewInterviewDetail. </summary>
	public class CrewInterviewDetailRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are the relations available for the entity this factory represents.</summary>
		/// <returns>a list of all available relations for this entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of the list follows the property order below; every call builds a fresh
			// relation object, so callers may change what they get back without affecting later
			// calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrwPromotionHeaderEntityUsingCriId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewInterviewDetailEntity and CrwPromotionHeaderEntity over the 1:n relation they have, using the relation between the fields: CrewInterviewDetail.CriId - CrwPromotionHeader.CriId</summary>
		public virtual IEntityRelation CrwPromotionHeaderEntityUsingCriId
		{
			get
			{
				// The true flag marks this side as the start of a one-to-many link, and
				// "CrwPromotionHeaders" is the name the collection is known by on the interview
				// entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwPromotionHeaders", true);
				// For a one-to-many link the primary key side field comes first, CriId on the
				// interview, then the matching foreign key on the promotion header.
				relation.AddEntityFieldPair(CrewInterviewDetailFields.CriId, CrwPromotionHeaderFields.CriId);
				// The true and false arguments are kept opposite to those of the many-to-one
				// relations below, because here the interview is the primary key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewInterviewDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewInterviewDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewInterviewDetail.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// The false flag marks the many side; "CrewPersonalDetail" is the single related
				// entity the interview points to.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The pair is written primary key first, so CrewPersonalDetail.CrwId precedes the
				// interview's own CrwId even though the interview holds the foreign key.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewInterviewDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewInterviewDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewInterviewDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewInterviewDetail.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				// The rank key is listed first as the primary key side; swapping the pair would
				// reverse which table is treated as the parent in joins.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewInterviewDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewInterviewDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewInterviewDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewInterviewDetail.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Same ordering as the other many-to-one relations: Vessel.VesId, then the
				// interview's VesId.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewInterviewDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewInterviewDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an ISubTypeRelation instance if subTypeEntityName value contains a valid subtype entity name. The relation represents the sub type relation between the base type entity and the requested subtype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Null if the passed in subTypeEntityName is not a valid subtype, otherwise the ISubTypeRelation instance.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The interview entity takes part in no inheritance hierarchy, so there is never a
			// subtype relation for any name, including null.
			return null;
		}

		/// <summary>Returns an ISubTypeRelation instance representing a sub type relation to the super type entity (if this entity in the hierarchy has a super type).</summary>
		/// <returns>Null if this entity in the hierarchy doesn't have a super type, otherwise the IEntityRelation instance representing the sub type relation to that super type</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewInterviewDetailRelations
	{
		/// <summary>
		/// Each field creates a throwaway factory and keeps one relation for reuse during syncing,
		/// so these instances are shared and should not be altered.
		/// </summary>
		internal static readonly IEntityRelation CrwPromotionHeaderEntityUsingCriIdStatic = new CrewInterviewDetailRelations().CrwPromotionHeaderEntityUsingCriId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewInterviewDetailRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewInterviewDetailRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewInterviewDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewInterviewDetailRelations()
		{
		}
	}
}

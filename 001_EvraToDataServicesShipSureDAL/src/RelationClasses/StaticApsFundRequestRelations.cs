using System.Web;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsFundRequest. </summary>
	public class ApsFundRequestRelations
	{
		/// <summary>CTor</summary>
		public ApsFundRequestRelations()
		{
		}

		/// <summary>Gets all relations of the ApsFundRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds three new relation objects, so callers may alter the returned list
			// or its entries without touching another caller's copy.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsFundRequestVesselEntityUsingAfrId);
			toReturn.Add(this.ApsCrewingOfficeEntityUsingAfcIdApsCrewingOffice);
			toReturn.Add(this.ApsFundingOfficeEntityUsingAfoIdFundingOffice);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsFundRequestEntity and ApsFundRequestVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsFundRequest.AfrId - ApsFundRequestVessel.AfrId
		/// </summary>
		public virtual IEntityRelation ApsFundRequestVesselEntityUsingAfrId
		{
			get
			{
				// The flag given as true on this 1:n side marks the fund request as the owning
				// primary-key side; the m:1 counterpart in ApsFundRequestVesselRelations passes
				// false for the same link.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsFundRequestVessels", true);
				// The primary-key field goes first: AfrId on the fund request, paired with the
				// AfrId foreign key on each vessel row. Swapping the order would reverse which
				// side is taken as the key holder.
				relation.AddEntityFieldPair(ApsFundRequestFields.AfrId, ApsFundRequestVesselFields.AfrId);

				// The true flag marks the fund request as the key side of this relation for the
				// inheritance lookup; the vessel side at the next line passes false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsFundRequestEntity and ApsCrewingOfficeEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsFundRequest.AfcIdApsCrewingOffice - ApsCrewingOffice.AfcId
		/// </summary>
		public virtual IEntityRelation ApsCrewingOfficeEntityUsingAfcIdApsCrewingOffice
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsCrewingOffice", false);
				// Here the crewing office's AfcId is the key side, so it comes first even though
				// the relation is read from the fund request, whose AfcIdApsCrewingOffice is the
				// foreign key.
				relation.AddEntityFieldPair(ApsCrewingOfficeFields.AfcId, ApsFundRequestFields.AfcIdApsCrewingOffice);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewingOfficeEntity", false);
				// On the m:1 relations the fund request is the foreign-key side, so it takes the
				// true flag here, the reverse of the 1:n vessel relation above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsFundRequestEntity and ApsFundingOfficeEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsFundRequest.AfoIdFundingOffice - ApsFundingOffice.AfoId
		/// </summary>
		public virtual IEntityRelation ApsFundingOfficeEntityUsingAfoIdFundingOffice
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsFundingOffice", false);
				// As with the crewing office, the funding office's AfoId is listed first as the
				// key side, then the fund request's AfoIdFundingOffice foreign key.
				relation.AddEntityFieldPair(ApsFundingOfficeFields.AfoId, ApsFundRequestFields.AfoIdFundingOffice);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundingOfficeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestEntity", true);

				return relation;
			}
		}

		/// <summary>Gets the InheritanceRelationInfo which points from a supertype in this inheritance hierarchy to the passed in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// IEntityRelation if the passed in subTypeEntityName is a subtype of the parent entity, otherwise null
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No supertype or subtype is defined for this entity, so there is no relation to
			// either and null is always returned.
			return null;
		}

		/// <summary>Gets the InheritanceRelationInfo which points to the supertype in this inheritance hierarchy.</summary>
		/// <returns>InheritanceRelationInfo, or null if this entity doesn't have a supertype in the hierarchy</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsFundRequestRelations
	{
		/// <summary>
		/// Built once on first use of this class and then shared; every sync through these fields
		/// works on the same instances, unlike the getters, which build a new one on each read.
		/// </summary>
		internal static readonly IEntityRelation ApsFundRequestVesselEntityUsingAfrIdStatic = new ApsFundRequestRelations().ApsFundRequestVesselEntityUsingAfrId;
		internal static readonly IEntityRelation ApsCrewingOfficeEntityUsingAfcIdApsCrewingOfficeStatic = new ApsFundRequestRelations().ApsCrewingOfficeEntityUsingAfcIdApsCrewingOffice;
		internal static readonly IEntityRelation ApsFundingOfficeEntityUsingAfoIdFundingOfficeStatic = new ApsFundRequestRelations().ApsFundingOfficeEntityUsingAfoIdFundingOffice;

		/// <summary>CTor</summary>
		static StaticApsFundRequestRelations()
		{
		}
	}
}

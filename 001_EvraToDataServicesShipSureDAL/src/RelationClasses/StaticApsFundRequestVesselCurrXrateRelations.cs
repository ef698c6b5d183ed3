using System.Web;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsFundRequestVesselCurrXrate. </summary>
	public class ApsFundRequestVesselCurrXrateRelations
	{
		/// <summary>CTor</summary>
		public ApsFundRequestVesselCurrXrateRelations()
		{
		}

		/// <summary>Gets all relations of the ApsFundRequestVesselCurrXrateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only the parent vessel row is listed; no child relations are defined for the
			// exchange-rate entity in this file.
			toReturn.Add(this.ApsFundRequestVesselEntityUsingAfvIdFundRequestVessel);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsFundRequestVesselCurrXrateEntity and ApsFundRequestVesselEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsFundRequestVesselCurrXrate.AfvIdFundRequestVessel - ApsFundRequestVessel.AfvId
		/// </summary>
		public virtual IEntityRelation ApsFundRequestVesselEntityUsingAfvIdFundRequestVessel
		{
			get
			{
				// Mirrors the 1:n ApsFundRequestVesselCurrXrates relation in
				// ApsFundRequestVesselRelations; both pair AfvId with AfvIdFundRequestVessel in
				// the same order.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsFundRequestVessel", false);
				relation.AddEntityFieldPair(ApsFundRequestVesselFields.AfvId, ApsFundRequestVesselCurrXrateFields.AfvIdFundRequestVessel);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", false);
				// The exchange-rate row holds the foreign key, so it takes the true flag while the
				// vessel side above passes false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselCurrXrateEntity", true);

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
			// No inheritance hierarchy exists for this entity, so null is always returned.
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
	internal static class StaticApsFundRequestVesselCurrXrateRelations
	{
		/// <summary>
		/// Created once when this class is first used and reused by every sync over this link.
		/// </summary>
		internal static readonly IEntityRelation ApsFundRequestVesselEntityUsingAfvIdFundRequestVesselStatic = new ApsFundRequestVesselCurrXrateRelations().ApsFundRequestVesselEntityUsingAfvIdFundRequestVessel;

		/// <summary>CTor</summary>
		static StaticApsFundRequestVesselCurrXrateRelations()
		{
		}
	}
}

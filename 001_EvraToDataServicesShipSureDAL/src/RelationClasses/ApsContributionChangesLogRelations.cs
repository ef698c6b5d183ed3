using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsContributionChangesLog. </summary>
	public partial class ApsContributionChangesLogRelations
	{
		/// <summary>CTor</summary>
		public ApsContributionChangesLogRelations()
		{
		}

		/// <summary>Gets all relations of the ApsContributionChangesLogEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only link is the m:1 relation to ApsContribution.
			var relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ApsContributionEntityUsingAcoId);
			return relations;
		}

		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsContributionChangesLogEntity and ApsContributionEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsContributionChangesLog.AcoId - ApsContribution.AcoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionEntityUsingAcoId
		{
			get
			{
				// Many log rows can point to one contribution. The log entity holds the AcoId
				// foreign key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsContribution", false);
				// AcoId is the field name on both sides. The contribution's field goes first as
				// the PK side.
				relation.AddEntityFieldPair(ApsContributionFields.AcoId, ApsContributionChangesLogFields.AcoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionChangesLogEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns the relation to the given sub-type of this entity ApsContributionChangesLogEntity in a hierarchy.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is at the end edge of the path of the subtypes which will be prefetched.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because there is no subtype hierarchy.
			return null;
		}

		/// <summary>Returns the relation to the super-type of this entity ApsContributionChangesLogEntity in the hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsContributionChangesLogRelations
	{
		/// <summary>
		/// This is built once and then shared by every caller.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionEntityUsingAcoIdStatic = new ApsContributionChangesLogRelations().ApsContributionEntityUsingAcoId;

		/// <summary>CTor</summary>
		static StaticApsContributionChangesLogRelations()
		{
		}
	}
}

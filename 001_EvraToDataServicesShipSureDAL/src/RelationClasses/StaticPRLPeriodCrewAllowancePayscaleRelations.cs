using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPeriodCrewAllowancePayscale. </summary>
	public class PRLPeriodCrewAllowancePayscaleRelations
	{
		/// <summary>CTor</summary>
		public PRLPeriodCrewAllowancePayscaleRelations()
		{
		}

		/// <summary>Gets an array of all relations in this relation collection</summary>
		/// <returns>
		/// An array with all the relations in this collection.
		/// </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A payscale row has the same two parents as a day entry: a pay-scale item name and a
			// detail.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetailEntityUsingPcdId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowancePayscaleEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowancePayscale.PsnId - CrewPayScaleItemName.PsnId
		/// </summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get	{
				// The field name is spelled "CrewPayScaleItemName" with a capital S in Scale,
				// unlike the "Payscale" spelling in this entity's own name, and the strings have
				// to keep that spelling.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PRLPeriodCrewAllowancePayscaleFields.PsnId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowancePayscaleEntity", true);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowancePayscaleEntity and PRLPeriodCrewAllowanceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowancePayscale.PcdId - PRLPeriodCrewAllowanceDetail.PcdId
		/// </summary>
		public virtual IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPcdId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLPeriodCrewAllowanceDetail", false);
				// The primary key PcdId on the detail is listed first and this row's PcdId second,
				// which mirrors the detail's PRLPeriodCrewAllowancePayscales relation.
				relation.AddEntityFieldPair(PRLPeriodCrewAllowanceDetailFields.PcdId, PRLPeriodCrewAllowancePayscaleFields.PcdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", false);
				// True on this side marks the payscale as the foreign key holder for the
				// inheritance lookup.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowancePayscaleEntity", true);
				
				return relation;
			}
		}
		#endregion

		#region Custom Relation intantiator functions

		/// <summary>Returns a relation type which defines the relation between Entity and SubEntityName, which has to be a subtype of Entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The method always returns null because this entity has neither a subtype nor a
			// supertype.
			return null;
		}
		
		/// <summary>Returns a relation type which defines the relation between Entity and its supertype Entity and it should only return a not null value if this object models an entity which is a subtype of another entity.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion


	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPeriodCrewAllowancePayscaleRelations
	{
		/// <summary>
		/// Each static field comes from its own new relations instance, but that is harmless
		/// because the properties read no instance state.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLPeriodCrewAllowancePayscaleRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPcdIdStatic = new PRLPeriodCrewAllowancePayscaleRelations().PRLPeriodCrewAllowanceDetailEntityUsingPcdId;

		/// <summary>CTor</summary>
		static StaticPRLPeriodCrewAllowancePayscaleRelations()
		{
		}
	}
}

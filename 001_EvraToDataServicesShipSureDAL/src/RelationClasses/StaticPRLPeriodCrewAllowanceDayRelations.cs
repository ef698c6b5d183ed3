using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPeriodCrewAllowanceDay. </summary>
	public class PRLPeriodCrewAllowanceDayRelations
	{
		/// <summary>CTor</summary>
		public PRLPeriodCrewAllowanceDayRelations()
		{
		}

		/// <summary>Gets an array of all relations in this relation collection</summary>
		/// <returns>
		/// An array with all the relations in this collection.
		/// </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list and fresh relation objects, so a caller may add to or
			// change the result without touching other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// The list holds only the many-to-one links from a day entry, first to its pay-scale
			// item name and then to its parent allowance detail.
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetailEntityUsingPcdId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDayEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDay.PsnId - CrewPayScaleItemName.PsnId
		/// </summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get	{
				// The third argument is false because this side holds the foreign key, and the
				// string is the name of the single related entity on this side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would join the tables the wrong way round.
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PRLPeriodCrewAllowanceDayFields.PsnId);

				// The primary key side gets false and the foreign key side gets true, the reverse
				// of the one-to-many form in the detail relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDayEntity", true);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDayEntity and PRLPeriodCrewAllowanceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDay.PcdId - PRLPeriodCrewAllowanceDetail.PcdId
		/// </summary>
		public virtual IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPcdId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLPeriodCrewAllowanceDetail", false);
				// A day entry points to its parent detail through PcdId, which is the same key
				// pair that the detail's one-to-many relation uses.
				relation.AddEntityFieldPair(PRLPeriodCrewAllowanceDetailFields.PcdId, PRLPeriodCrewAllowanceDayFields.PcdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDayEntity", true);
				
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
			// This entity takes part in no inheritance hierarchy, so there is never a subtype
			// relation to return, whatever name is passed.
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
	internal static class StaticPRLPeriodCrewAllowanceDayRelations
	{
		/// <summary>
		/// Each field is built once when the class is first used and shared from then on, so it
		/// must never be changed after it is built.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLPeriodCrewAllowanceDayRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPcdIdStatic = new PRLPeriodCrewAllowanceDayRelations().PRLPeriodCrewAllowanceDetailEntityUsingPcdId;

		/// <summary>CTor</summary>
		static StaticPRLPeriodCrewAllowanceDayRelations()
		{
		}
	}
}

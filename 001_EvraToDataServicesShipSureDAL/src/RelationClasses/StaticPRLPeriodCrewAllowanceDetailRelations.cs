using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPeriodCrewAllowanceDetail. </summary>
	public class PRLPeriodCrewAllowanceDetailRelations
	{
		/// <summary>CTor</summary>
		public PRLPeriodCrewAllowanceDetailRelations()
		{
		}

		/// <summary>Gets an array of all relations in this relation collection</summary>
		/// <returns>
		/// An array with all the relations in this collection.
		/// </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list returns one relation per property, in declaration order: two one-to-many
			// links to child rows, then six many-to-one lookups.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// The one-to-many links list a detail's day entries and its pay-scale rows, and both
			// join on PcdId.
			toReturn.Add(this.PRLPeriodCrewAllowanceDayEntityUsingPcdId);
			toReturn.Add(this.PRLPeriodCrewAllowancePayscaleEntityUsingPcdId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalIdStatus);
			toReturn.Add(this.PrlPeriodTimeSheetEntityUsingPtsId);
			toReturn.Add(this.PRLPeriodTranHeaderEntityUsingPpcId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDetailEntity and PRLPeriodCrewAllowanceDayEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDetail.PcdId - PRLPeriodCrewAllowanceDay.PcdId
		/// </summary>
		public virtual IEntityRelation PRLPeriodCrewAllowanceDayEntityUsingPcdId
		{
			get	{
				// The third argument is true because the detail is the primary key side, and the
				// name given is the plural collection name on the detail.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodCrewAllowanceDays", true);
				// The pair is the same as in the day relation's many-to-one link, with the primary
				// key on the detail first and the day's PcdId second.
				relation.AddEntityFieldPair(PRLPeriodCrewAllowanceDetailFields.PcdId, PRLPeriodCrewAllowanceDayFields.PcdId);

				// The true and false flags are swapped compared with the many-to-one relations,
				// because here the primary key side is this entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDayEntity", false);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDetailEntity and PRLPeriodCrewAllowancePayscaleEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDetail.PcdId - PRLPeriodCrewAllowancePayscale.PcdId
		/// </summary>
		public virtual IEntityRelation PRLPeriodCrewAllowancePayscaleEntityUsingPcdId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodCrewAllowancePayscales", true);
				// The payscale rows hang off the detail by PcdId in the same way as the day
				// entries do.
				relation.AddEntityFieldPair(PRLPeriodCrewAllowanceDetailFields.PcdId, PRLPeriodCrewAllowancePayscaleFields.PcdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowancePayscaleEntity", false);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDetail.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The detail carries CrwId as a foreign key to the crew member record, with the
				// crew side listed first as the primary key.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, PRLPeriodCrewAllowanceDetailFields.CrwId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", true);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDetail.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, PRLPeriodCrewAllowanceDetailFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", true);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDetailEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDetail.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, PRLPeriodCrewAllowanceDetailFields.SetId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", true);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDetailEntity and PRLAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDetail.PalIdStatus - PRLAttributeLookup.PalId
		/// </summary>
		public virtual IEntityRelation PRLAttributeLookupEntityUsingPalIdStatus
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLAttributeLookup", false);
				// The field names differ on each side: the detail's PalIdStatus joins to the
				// lookup's PalId, so a rename must keep this pairing intact.
				relation.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLPeriodCrewAllowanceDetailFields.PalIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", true);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDetailEntity and PrlPeriodTimeSheetEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDetail.PtsId - PrlPeriodTimeSheet.PtsId
		/// </summary>
		public virtual IEntityRelation PrlPeriodTimeSheetEntityUsingPtsId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PrlPeriodTimeSheet", false);
				// The timesheet entity is named with the "Prl" casing, which differs from the
				// "PRL" casing of the other payroll entities, and the string names must match that
				// exactly.
				relation.AddEntityFieldPair(PrlPeriodTimeSheetFields.PtsId, PRLPeriodCrewAllowanceDetailFields.PtsId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", true);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodCrewAllowanceDetailEntity and PRLPeriodTranHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodCrewAllowanceDetail.PpcId - PRLPeriodTranHeader.PpcId
		/// </summary>
		public virtual IEntityRelation PRLPeriodTranHeaderEntityUsingPpcId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLPeriodTranHeader", false);
				// The detail links to its period header through PpcId, and many details can share
				// one header.
				relation.AddEntityFieldPair(PRLPeriodTranHeaderFields.PpcId, PRLPeriodCrewAllowanceDetailFields.PpcId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", true);
				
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
			// There is no inheritance here, so both the subtype and the supertype lookups return
			// null.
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
	internal static class StaticPRLPeriodCrewAllowanceDetailRelations
	{
		/// <summary>
		/// These static copies mirror every property in this class, so a new relation property
		/// should be added both here and in GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation PRLPeriodCrewAllowanceDayEntityUsingPcdIdStatic = new PRLPeriodCrewAllowanceDetailRelations().PRLPeriodCrewAllowanceDayEntityUsingPcdId;
		internal static readonly IEntityRelation PRLPeriodCrewAllowancePayscaleEntityUsingPcdIdStatic = new PRLPeriodCrewAllowanceDetailRelations().PRLPeriodCrewAllowancePayscaleEntityUsingPcdId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new PRLPeriodCrewAllowanceDetailRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new PRLPeriodCrewAllowanceDetailRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new PRLPeriodCrewAllowanceDetailRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalIdStatusStatic = new PRLPeriodCrewAllowanceDetailRelations().PRLAttributeLookupEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PrlPeriodTimeSheetEntityUsingPtsIdStatic = new PRLPeriodCrewAllowanceDetailRelations().PrlPeriodTimeSheetEntityUsingPtsId;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingPpcIdStatic = new PRLPeriodCrewAllowanceDetailRelations().PRLPeriodTranHeaderEntityUsingPpcId;

		/// <summary>CTor</summary>
		static StaticPRLPeriodCrewAllowanceDetailRelations()
		{
		}
	}
}

using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmTaskMappedRank. </summary>
	public class PpmTaskMappedRankRelations
	{
		/// <summary>CTor</summary>
		public PpmTaskMappedRankRelations()
		{
		}

		/// <summary>Gets all relations of the PpmTaskMappedRankEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every call builds a new list holding new relation objects, because each property
			// getter below makes a fresh EntityRelation. Callers may change what they get without
			// affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// All four entries are m:1 relations in which this entity holds the foreign key, so
			// each related entity is a parent of the mapped rank.
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.PpmJobAttributeLookupEntityUsingJalIdShoreStaffType);
			toReturn.Add(this.ScheduleTaskEntityUsingPstId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmTaskMappedRankEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmTaskMappedRank.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// The "CrewRank" string names the navigator on the foreign-key side. The false
				// flag marks that side as not holding the primary key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would reverse the join direction the relation describes.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, PpmTaskMappedRankFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity");
				// The second argument is true only for the foreign-key side, which is this entity.
				// The parent side is looked up with the single-argument overload.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskMappedRankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmTaskMappedRankEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmTaskMappedRank.CurId - Currency.CurId
		/// </summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, PpmTaskMappedRankFields.CurId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskMappedRankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmTaskMappedRankEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmTaskMappedRank.JalIdShoreStaffType - PpmJobAttributeLookup.JalId
		/// </summary>
		public virtual IEntityRelation PpmJobAttributeLookupEntityUsingJalIdShoreStaffType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookup", false);
				// The foreign-key column's name differs from the lookup's key. JalIdShoreStaffType
				// on the mapped rank joins to JalId, so a rename on either side has to keep this
				// pairing.
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmTaskMappedRankFields.JalIdShoreStaffType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskMappedRankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmTaskMappedRankEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmTaskMappedRank.PstId - ScheduleTask.PstId
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ScheduleTask", false);
				relation.AddEntityFieldPair(ScheduleTaskFields.PstId, PpmTaskMappedRankFields.PstId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskMappedRankEntity", true);
				return relation;
			}
		}

		/// <summary>Gets an instance of an IEntityRelation object which represents a relation between a subtype of PpmTaskMappedRankEntity and another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>null or relation according to subTypeEntityName </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined here, so this returns null for any name, including null.
			return null;
		}
		
		/// <summary>Gets an instance of an IEntityRelation which represents the relationship between this type (or it's subtypes) and it's supertype.</summary>		
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype, so there is never an inheritance relation to return.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmTaskMappedRankRelations
	{
		/// <summary>
		/// The static copies are built once through new instances of the class above. Virtual
		/// overrides in a subclass therefore never reach these shared relations.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new PpmTaskMappedRankRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new PpmTaskMappedRankRelations().CurrencyEntityUsingCurId;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdShoreStaffTypeStatic = new PpmTaskMappedRankRelations().PpmJobAttributeLookupEntityUsingJalIdShoreStaffType;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new PpmTaskMappedRankRelations().ScheduleTaskEntityUsingPstId;

		/// <summary>CTor</summary>
		static StaticPpmTaskMappedRankRelations()
		{
		}
	}
}

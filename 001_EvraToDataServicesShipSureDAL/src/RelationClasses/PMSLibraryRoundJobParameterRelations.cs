using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryRoundJobParameter. </summary>
	public class PMSLibraryRoundJobParameterRelations
	{
		/// <summary>Returns all defined relations for the entity, using the relations past to this object. In case of m:n relations, the first relation is the one to the intermediate/bridge table.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is the 1:n relation to the schedule tasks first, then the m:1 relations to
			// the attribute lookup and the job.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PMSLibraryRoundJobScheduleTaskEntityUsingRjpId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdDataType);
			toReturn.Add(this.PMSLibraryJobEntityUsingPjbId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between PMSLibraryRoundJobParameterEntity and PMSLibraryRoundJobScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryRoundJobParameter.RjpId - PMSLibraryRoundJobScheduleTask.RjpId</summary>
		public virtual IEntityRelation PMSLibraryRoundJobScheduleTaskEntityUsingRjpId
		{
			get	
			{
				// Each round-job parameter may own many round-job schedule tasks linked by RjpId,
				// and this parameter is the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryRoundJobScheduleTasks", true);
				relation.AddEntityFieldPair(PMSLibraryRoundJobParameterFields.RjpId, PMSLibraryRoundJobScheduleTaskFields.RjpId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryRoundJobParameterEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryRoundJobParameter.MlaIdDataType - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdDataType
		{
			get	
			{
				// The foreign key field is named MlaIdDataType rather than MlaId, so only the
				// field pair below ties it to PpmAttributeLookup.MlaId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The lookup's MlaId comes first as the primary key, paired with this parameter's
				// MlaIdDataType as the foreign key. The two field names differ, so a name-based
				// match would not find this link.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryRoundJobParameterFields.MlaIdDataType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobParameterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryRoundJobParameterEntity and PMSLibraryJobEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryRoundJobParameter.PjbId - PMSLibraryJob.PjbId</summary>
		public virtual IEntityRelation PMSLibraryJobEntityUsingPjbId
		{
			get	
			{
				// This is an m:1 relation to the library job over PjbId, with the parameter as the
				// foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryJob", false);
				relation.AddEntityFieldPair(PMSLibraryJobFields.PjbId, PMSLibraryRoundJobParameterFields.PjbId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobParameterEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the subtype relation for the entity type specified (or null if not found). Only specialized generated entities have subtype relations.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because no subtype relations are defined.
			return null;
		}
		
		/// <summary>Returns the supertype relation for this type (or null if none is found).</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		/// <summary>CTor</summary>
		public PMSLibraryRoundJobParameterRelations()
		{
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary> 
	internal static class StaticPMSLibraryRoundJobParameterRelations
	{
		/// <summary>
		/// The three cached relations mirror the three properties, and each is built from its own
		/// new factory instance.
		/// </summary>
		internal static readonly IEntityRelation PMSLibraryRoundJobScheduleTaskEntityUsingRjpIdStatic = new PMSLibraryRoundJobParameterRelations().PMSLibraryRoundJobScheduleTaskEntityUsingRjpId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdDataTypeStatic = new PMSLibraryRoundJobParameterRelations().PpmAttributeLookupEntityUsingMlaIdDataType;
		internal static readonly IEntityRelation PMSLibraryJobEntityUsingPjbIdStatic = new PMSLibraryRoundJobParameterRelations().PMSLibraryJobEntityUsingPjbId;
	}
}

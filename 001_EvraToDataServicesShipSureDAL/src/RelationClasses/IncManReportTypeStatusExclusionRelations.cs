using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManReportTypeStatusExclusion. </summary>
	public class IncManReportTypeStatusExclusionRelations
	{
		/// <summary>CTor</summary>
		public IncManReportTypeStatusExclusionRelations()
		{
		}

		/// <summary>Gets all relations of the IncManReportTypeStatusExclusionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// An exclusion row points at one report type and one status, so it has only these two
			// parent relations.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.IncManReportTypeEntityUsingImdId);
			relations.Add(this.IncManStatusEntityUsingImsId);
			return relations;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManReportTypeStatusExclusionEntity and IncManReportTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManReportTypeStatusExclusion.ImdId - IncManReportType.ImdId
		/// </summary>
		public virtual IEntityRelation IncManReportTypeEntityUsingImdId
		{
			get
			{
				// The exclusion is the foreign key side, marked by false here and by true on the
				// inheritance info below.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "IncManReportType", false);
				relation.AddEntityFieldPair(IncManReportTypeFields.ImdId, IncManReportTypeStatusExclusionFields.ImdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeStatusExclusionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManReportTypeStatusExclusionEntity and IncManStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManReportTypeStatusExclusion.ImsId - IncManStatus.ImsId
		/// </summary>
		public virtual IEntityRelation IncManStatusEntityUsingImsId
		{
			get
			{
				// "IncManStatu" is the property name on the exclusion entity as it stands, and
				// code binding to the navigator by name has to use exactly this spelling.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "IncManStatu", false);
				// The status ImsId is the primary key side and the exclusion ImsId the foreign key
				// side.
				relation.AddEntityFieldPair(IncManStatusFields.ImsId, IncManReportTypeStatusExclusionFields.ImsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeStatusExclusionEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, for fetching derived entities using the relation. Relation is intially set towards the subtype specified with subTypeEntityName. Returns null if subTypeEntityName is null, empty or invalid.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is returned for any name.
			return null;
		}
			
		/// <summary>Returns a new IEntityRelation object, for fetching super entities using the relation. Returns null if the entity doesn't have a super type relation.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so null is always returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManReportTypeStatusExclusionRelations
	{
		/// <summary>
		/// Both shared relations come from separate new instances, and each getter builds its own
		/// relation object, so the two share no state.
		/// </summary>
		internal static readonly IEntityRelation IncManReportTypeEntityUsingImdIdStatic = new IncManReportTypeStatusExclusionRelations().IncManReportTypeEntityUsingImdId;
		internal static readonly IEntityRelation IncManStatusEntityUsingImsIdStatic = new IncManReportTypeStatusExclusionRelations().IncManStatusEntityUsingImsId;

		/// <summary>CTor</summary>
		static StaticIncManReportTypeStatusExclusionRelations() 
		{
		}
	}
}

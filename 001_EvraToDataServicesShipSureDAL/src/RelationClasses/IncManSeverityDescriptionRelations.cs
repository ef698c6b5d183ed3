using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManSeverityDescription. </summary>
	public class IncManSeverityDescriptionRelations
	{
		/// <summary>CTor</summary>
		public IncManSeverityDescriptionRelations()
		{
		}

		/// <summary>Gets all relations of the IncManSeverityDescriptionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The description has only one parent, the severity, so this list always holds one
			// relation.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.IncManSeverityEntityUsingImvId);
			return relations;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManSeverityDescriptionEntity and IncManSeverityEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManSeverityDescription.ImvId - IncManSeverity.ImvId
		/// </summary>
		public virtual IEntityRelation IncManSeverityEntityUsingImvId
		{
			get
			{
				// Many descriptions belong to one severity; false marks the description as the
				// foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "IncManSeverity", false);
				// Both sides use ImvId; severity supplies the key and the description holds the
				// foreign key.
				relation.AddEntityFieldPair(IncManSeverityFields.ImvId, IncManSeverityDescriptionFields.ImvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManSeverityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManSeverityDescriptionEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, for fetching derived entities using the relation. Relation is intially set towards the subtype specified with subTypeEntityName. Returns null if subTypeEntityName is null, empty or invalid.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name gives null.
			return null;
		}
			
		/// <summary>Returns a new IEntityRelation object, for fetching super entities using the relation. Returns null if the entity doesn't have a super type relation.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManSeverityDescriptionRelations
	{
		/// <summary>
		/// Built once on first use of this class and then shared for syncing the description with
		/// its severity.
		/// </summary>
		internal static readonly IEntityRelation IncManSeverityEntityUsingImvIdStatic = new IncManSeverityDescriptionRelations().IncManSeverityEntityUsingImvId;

		/// <summary>CTor</summary>
		static StaticIncManSeverityDescriptionRelations() 
		{
		}
	}
}

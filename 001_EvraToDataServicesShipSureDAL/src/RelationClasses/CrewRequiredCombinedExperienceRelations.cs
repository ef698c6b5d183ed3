using System.Collections.Generic;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewRequiredCombinedExperience. 
	/// </summary>
	public partial class CrewRequiredCombinedExperienceRelations
	{
		/// <summary>CTor</summary>
		public CrewRequiredCombinedExperienceRelations()
		{
		}

		/// <summary>Gets all relations of the CrewRequiredCombinedExperienceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// One 1:n relation and three m:1 relations; adding or removing an entry changes what
			// the ORM can join and sync for this entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewCombinedExperienceRankMapEntityUsingRcxId);
			toReturn.Add(this.CrewExperienceMatrixTypeEntityUsingMteId);
			toReturn.Add(this.CrewExperienceTypeEntityUsingCxtId);
			toReturn.Add(this.CrwReqCombinedExperienceTemplateEntityUsingCetId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRequiredCombinedExperienceEntity and CrewCombinedExperienceRankMapEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRequiredCombinedExperience.RcxId - CrewCombinedExperienceRankMap.RcxId
		/// </summary>
		public virtual IEntityRelation CrewCombinedExperienceRankMapEntityUsingRcxId
		{
			get
			{
				// The only relation here where this entity is the PK side: rank-map rows carry
				// RcxId pointing back to it, and the flag is true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCombinedExperienceRankMaps", true);
				// The field order is PK then FK, so RcxId on this entity comes first.
				relation.AddEntityFieldPair(CrewRequiredCombinedExperienceFields.RcxId, CrewCombinedExperienceRankMapFields.RcxId);
		
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequiredCombinedExperienceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCombinedExperienceRankMapEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRequiredCombinedExperienceEntity and CrewExperienceMatrixTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequiredCombinedExperience.MteId - CrewExperienceMatrixType.MteId
		/// </summary>
		public virtual IEntityRelation CrewExperienceMatrixTypeEntityUsingMteId
		{
			get
			{
				// Here this entity is the FK side. MteId on the matrix type is the key, so it is
				// listed first and the flag is false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewExperienceMatrixType", false);
				relation.AddEntityFieldPair(CrewExperienceMatrixTypeFields.MteId, CrewRequiredCombinedExperienceFields.MteId);
		
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExperienceMatrixTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequiredCombinedExperienceEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRequiredCombinedExperienceEntity and CrewExperienceTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequiredCombinedExperience.CxtId - CrewExperienceType.CxtId
		/// </summary>
		public virtual IEntityRelation CrewExperienceTypeEntityUsingCxtId
		{
			get
			{
				// The same pattern as the matrix type relation: CxtId on the experience type is
				// the key, and this entity holds the reference.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewExperienceType", false);
				relation.AddEntityFieldPair(CrewExperienceTypeFields.CxtId, CrewRequiredCombinedExperienceFields.CxtId);
		
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExperienceTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequiredCombinedExperienceEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRequiredCombinedExperienceEntity and CrwReqCombinedExperienceTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequiredCombinedExperience.CetId - CrwReqCombinedExperienceTemplate.CetId
		/// </summary>
		public virtual IEntityRelation CrwReqCombinedExperienceTemplateEntityUsingCetId
		{
			get
			{
				// The template relation through CetId; each requirement row points to at most one
				// template.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwReqCombinedExperienceTemplate", false);
				relation.AddEntityFieldPair(CrwReqCombinedExperienceTemplateFields.CetId, CrewRequiredCombinedExperienceFields.CetId);
		
				// Swapping the true/false flags here would treat the template as the FK side for
				// inheritance lookups.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReqCombinedExperienceTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequiredCombinedExperienceEntity", true);

				return relation;
			}
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		/// <param name="subTypeEntityName">Name of the subtype</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewRequiredCombinedExperienceRelations
	{
		/// <summary>
		/// These statics are created once when the type initialises and are shared across sync
		/// operations.
		/// </summary>
		internal static readonly IEntityRelation CrewCombinedExperienceRankMapEntityUsingRcxIdStatic =  new CrewRequiredCombinedExperienceRelations().CrewCombinedExperienceRankMapEntityUsingRcxId;
		internal static readonly IEntityRelation CrewExperienceMatrixTypeEntityUsingMteIdStatic =  new CrewRequiredCombinedExperienceRelations().CrewExperienceMatrixTypeEntityUsingMteId;
		internal static readonly IEntityRelation CrewExperienceTypeEntityUsingCxtIdStatic =  new CrewRequiredCombinedExperienceRelations().CrewExperienceTypeEntityUsingCxtId;
		internal static readonly IEntityRelation CrwReqCombinedExperienceTemplateEntityUsingCetIdStatic =  new CrewRequiredCombinedExperienceRelations().CrwReqCombinedExperienceTemplateEntityUsingCetId;

	}
}

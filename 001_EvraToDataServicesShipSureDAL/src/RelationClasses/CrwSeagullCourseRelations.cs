using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwSeagullCourse. </summary>
	public class CrwSeagullCourseRelations
	{
		/// <summary>CTor</summary>
		public CrwSeagullCourseRelations()
		{
		}

		/// <summary>Gets all relations of the CrwSeagullCourseEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The order here is the order callers see; each property builds a new relation object
			// on every get, so this list holds fresh instances that callers may change.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewArchiveDocumentEntityUsingArchiveCrdId);
			toReturn.Add(this.CrewDocumentEntityUsingCrdId);
			toReturn.Add(this.CrwSeagullCourseMasterEntityUsingSeaId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrwSeagullCourseEntity and CrewArchiveDocumentEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewArchiveDocument.CrdId - CrwSeagullCourse.ArchiveCrdId
		/// </summary>
		public virtual IEntityRelation CrewArchiveDocumentEntityUsingArchiveCrdId
		{
			get
			{
				// The third argument false marks this side as holding the foreign key;
				// "CrewArchiveDocument" is the field name the related entity is reached by on
				// CrwSeagullCourseEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewArchiveDocument", false);
				// The primary key side comes first: CrdId on the archive document is matched to
				// ArchiveCrdId here, not to this entity's own CrdId.
				relation.AddEntityFieldPair(CrewArchiveDocumentFields.CrdId, CrwSeagullCourseFields.ArchiveCrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity");
				// The true flag applies to this entity's side only, the foreign key side of the
				// relation.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwSeagullCourseEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwSeagullCourseEntity and CrewDocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocument.CrdId - CrwSeagullCourse.CrdId
		/// </summary>
		public virtual IEntityRelation CrewDocumentEntityUsingCrdId
		{
			get
			{
				// Both this relation and the one above join on a CrdId of the target, but through
				// different columns here, so ArchiveCrdId and CrdId can point at different
				// documents.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocument", false);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CrwSeagullCourseFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwSeagullCourseEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwSeagullCourseEntity and CrwSeagullCourseMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwSeagullCourseMaster.SeaId - CrwSeagullCourse.SeaId
		/// </summary>
		public virtual IEntityRelation CrwSeagullCourseMasterEntityUsingSeaId
		{
			get
			{
				// Many course rows may share one SeaId; the "CrwSeagullCourseMaster" name must
				// match the navigator field on the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwSeagullCourseMaster", false);
				relation.AddEntityFieldPair(CrwSeagullCourseMasterFields.SeaId, CrwSeagullCourseFields.SeaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwSeagullCourseMasterEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwSeagullCourseEntity", true);

				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		
		#endregion

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwSeagullCourseRelations
	{
		/// <summary>
		/// Each static field is built once by its own throwaway instance and then shared; changing
		/// it affects every user of the cached relation.
		/// </summary>
		internal static readonly IEntityRelation CrewArchiveDocumentEntityUsingArchiveCrdIdStatic = new CrwSeagullCourseRelations().CrewArchiveDocumentEntityUsingArchiveCrdId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrdIdStatic = new CrwSeagullCourseRelations().CrewDocumentEntityUsingCrdId;
		internal static readonly IEntityRelation CrwSeagullCourseMasterEntityUsingSeaIdStatic = new CrwSeagullCourseRelations().CrwSeagullCourseMasterEntityUsingSeaId;

		/// <summary>CTor</summary>
		static StaticCrwSeagullCourseRelations()
		{
		}
	}
}

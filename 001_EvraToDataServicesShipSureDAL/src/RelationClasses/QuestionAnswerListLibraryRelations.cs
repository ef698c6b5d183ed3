///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: QuestionAnswerListLibrary. </summary>
	public partial class QuestionAnswerListLibraryRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are available for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list from the getters, so every relation in it is a new
			// object and callers may modify the list or relations without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This self-reference is the parent side of the tree: one list row owns the rows whose
			// QalIdParent equals its QalId.
			toReturn.Add(this.QuestionAnswerListLibraryEntityUsingQalIdParent);
			toReturn.Add(this.VesselInspectionSectionListAnswerEntityUsingQalId);
			toReturn.Add(this.MarineQuestionListAnswerEntityUsingQalId);
			toReturn.Add(this.QuestionnaireLibraryEntityUsingQalId);
			// The same QalId/QalIdParent pair appears again from the child side, so the list holds
			// two relations over one column pair, one per direction.
			toReturn.Add(this.QuestionAnswerListLibraryEntityUsingQalIdQalIdParent);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdColor);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between QuestionAnswerListLibraryEntity and QuestionAnswerListLibraryEntity over the 1:N relation they have, using the relation between the fields: QuestionAnswerListLibrary.QalId - QuestionAnswerListLibrary.QalIdParent</summary>
		public virtual IEntityRelation QuestionAnswerListLibraryEntityUsingQalIdParent 
		{
			get
			{
				// The name passed is the navigator on the PK side that holds the collection of
				// child lists; true marks this entity as the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "QuestionAnswerListLibraries", true);
				relation.AddEntityFieldPair(QuestionAnswerListLibraryFields.QalId, QuestionAnswerListLibraryFields.QalIdParent);
				// Both inheritance infos name the same entity here because the relation is
				// self-referencing; only the PK/FK flag differs.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between QuestionAnswerListLibraryEntity and VesselInspectionSectionListAnswerEntity over the 1:N relation they have, using the relation between the fields: QuestionAnswerListLibrary.QalId - VesselInspectionSectionListAnswer.QalId</summary>
		public virtual IEntityRelation VesselInspectionSectionListAnswerEntityUsingQalId 
		{
			get
			{
				// The field pair is always given PK first and FK second, so swapping the arguments
				// of AddEntityFieldPair would reverse the join direction.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselInspectionSectionListAnswers", true);
				relation.AddEntityFieldPair(QuestionAnswerListLibraryFields.QalId, VesselInspectionSectionListAnswerFields.QalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInspectionSectionListAnswerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between QuestionAnswerListLibraryEntity and MarineQuestionListAnswerEntity over the 1:N relation they have, using the relation between the fields: QuestionAnswerListLibrary.QalId - MarineQuestionListAnswer.QalId</summary>
		public virtual IEntityRelation MarineQuestionListAnswerEntityUsingQalId 
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MarineQuestionListAnswers", true);
				relation.AddEntityFieldPair(QuestionAnswerListLibraryFields.QalId, MarineQuestionListAnswerFields.QalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionListAnswerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between QuestionAnswerListLibraryEntity and QuestionnaireLibraryEntity over the 1:N relation they have, using the relation between the fields: QuestionAnswerListLibrary.QalId - QuestionnaireLibrary.QalId</summary>
		public virtual IEntityRelation QuestionnaireLibraryEntityUsingQalId 
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "QuestionnaireLibraries", true);
				relation.AddEntityFieldPair(QuestionAnswerListLibraryFields.QalId, QuestionnaireLibraryFields.QalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between QuestionAnswerListLibraryEntity and QuestionAnswerListLibraryEntity over the m:1 relation they have, using the relation between the fields: QuestionAnswerListLibrary.QalId - QuestionAnswerListLibrary.QalIdParent</summary>
		public virtual IEntityRelation QuestionAnswerListLibraryEntityUsingQalIdQalIdParent 
		{
			get
			{
				// Passing false makes this entity the FK side: a list row points up to at most one
				// parent through QalIdParent, while many rows may share that parent, so the type is
				// many-to-one.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "QuestionAnswerListLibrary", false);
				relation.AddEntityFieldPair(QuestionAnswerListLibraryFields.QalId, QuestionAnswerListLibraryFields.QalIdParent);
				// The boolean flags are the inverse of the 1:N version above, matching the swapped
				// PK/FK roles for the same column pair.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between QuestionAnswerListLibraryEntity and VesselAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields on the referenced table: VesselAttributeLookup(VesselAttributeLookupEntity).VlkId - QuestionAnswerListLibrary(QuestionAnswerListLibraryEntity).VlkIdColor</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdColor 
		{
			get
			{
				// The FK sits on VlkIdColor of this entity, so a list row refers to one lookup row
				// while the lookup side gets no navigator from this class.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, QuestionAnswerListLibraryFields.VlkIdColor);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation between this entity and the subtype with the name specified, or null if there is none.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so every subtype name yields
			// null.
			return null;
		}

		/// <summary>Returns the relation between this entity and its supertype, or null if there is none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so callers get null and must not dereference the result.
			return null;
		}
		#endregion

		#region Custom Relation code

		#endregion
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticQuestionAnswerListLibraryRelations
	{
		/// <summary>
		/// Each static field calls the getter once on a throwaway instance, so the library reuses
		/// these fixed relation objects during syncing instead of allocating new ones.
		/// </summary>
		internal static readonly IEntityRelation QuestionAnswerListLibraryEntityUsingQalIdParentStatic = new QuestionAnswerListLibraryRelations().QuestionAnswerListLibraryEntityUsingQalIdParent;
		internal static readonly IEntityRelation VesselInspectionSectionListAnswerEntityUsingQalIdStatic = new QuestionAnswerListLibraryRelations().VesselInspectionSectionListAnswerEntityUsingQalId;
		internal static readonly IEntityRelation MarineQuestionListAnswerEntityUsingQalIdStatic = new QuestionAnswerListLibraryRelations().MarineQuestionListAnswerEntityUsingQalId;
		internal static readonly IEntityRelation QuestionnaireLibraryEntityUsingQalIdStatic = new QuestionAnswerListLibraryRelations().QuestionnaireLibraryEntityUsingQalId;
		internal static readonly IEntityRelation QuestionAnswerListLibraryEntityUsingQalIdQalIdParentStatic = new QuestionAnswerListLibraryRelations().QuestionAnswerListLibraryEntityUsingQalIdQalIdParent;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdColorStatic = new QuestionAnswerListLibraryRelations().VesselAttributeLookupEntityUsingVlkIdColor;

		/// <summary>CTor</summary>
		static StaticQuestionAnswerListLibraryRelations()
		{
		}
	}
}

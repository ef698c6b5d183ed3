using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselInspectionSectionListAnswer. </summary>
	public class VesselInspectionSectionListAnswerRelations
	{
		/// <summary>CTor</summary>
		public VesselInspectionSectionListAnswerRelations()
		{
		}

		/// <summary>Gets all relations of the VesselInspectionSectionListAnswerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both entries are many-to-one; an answer points to one library entry and one section
			// detail.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ 
				QuestionAnswerListLibraryEntityUsingQalId , 
				VesInspectionSectionDetailEntityUsingVsdId };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselInspectionSectionListAnswerEntity and QuestionAnswerListLibraryEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselInspectionSectionListAnswer.QalId - QuestionAnswerListLibrary.QalId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionAnswerListLibraryEntityUsingQalId
		{
			get
			{
				// False places this entity on the foreign key side of the QalId join.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "QuestionAnswerListLibrary", false);
				// The library QalId is the primary key side and the answer's QalId is the foreign
				// key side.
				relation.AddEntityFieldPair(QuestionAnswerListLibraryFields.QalId, VesselInspectionSectionListAnswerFields.QalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInspectionSectionListAnswerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselInspectionSectionListAnswerEntity and VesInspectionSectionDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselInspectionSectionListAnswer.VsdId - VesInspectionSectionDetail.VsdId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionSectionDetailEntityUsingVsdId
		{
			get
			{
				// The answer holds VsdId as the foreign key into VesInspectionSectionDetail.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInspectionSectionDetail", false);
				// The detail entity's VsdId is the PK side and comes first in the pair.
				relation.AddEntityFieldPair(VesInspectionSectionDetailFields.VsdId, VesselInspectionSectionListAnswerFields.VsdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInspectionSectionListAnswerEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the relation to the sub-type of this entity-type passed.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has to be obtained. Has to be equal to one of the elements of the SubEntityTypes array.</param>
		/// <returns>Null, as this entity has no subtypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation to the supertype entity of this entity-type.</summary>
		/// <returns>Null, as this entity has no supertypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselInspectionSectionListAnswerRelations
	{
		/// <summary>
		/// The static copies are created once from a temporary factory instance and shared.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionAnswerListLibraryEntityUsingQalIdStatic = new VesselInspectionSectionListAnswerRelations().QuestionAnswerListLibraryEntityUsingQalId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionSectionDetailEntityUsingVsdIdStatic = new VesselInspectionSectionListAnswerRelations().VesInspectionSectionDetailEntityUsingVsdId;

		/// <summary>CTor</summary>
		static StaticVesselInspectionSectionListAnswerRelations()
		{
		}
	}
}

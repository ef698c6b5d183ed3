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
	/// <summary>Implements the relations factory for the entity: QuestionnaireLibrary. </summary>
	public partial class QuestionnaireLibraryRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are available for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of Add calls sets the order of relations returned; the first four are
			// collections hanging off QudId, the last three are single references this entity
			// holds by foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InspectionTypeQuestionMappingEntityUsingQudId);
			toReturn.Add(this.QuestionSystemAreaMappingEntityUsingQudId);
			toReturn.Add(this.QuestionVesTypeMappingEntityUsingQudId);
			toReturn.Add(this.MarineQuestionAnswerDetailEntityUsingQudId);
			// IalIdType, QalId and VlkIdSource are foreign keys stored on this entity, so these
			// three relations have this entity on the FK side.
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdType);
			toReturn.Add(this.QuestionAnswerListLibraryEntityUsingQalId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdSource);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between QuestionnaireLibraryEntity and InspectionTypeQuestionMappingEntity over the 1:N relation they have, using the relation between the fields: QuestionnaireLibrary.QudId - InspectionTypeQuestionMapping.QudId</summary>
		public virtual IEntityRelation InspectionTypeQuestionMappingEntityUsingQudId 
		{
			get
			{
				// QudId is the PK side for each mapping table, so a question can have many
				// inspection-type, system-area, vessel-type and answer-detail rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTypeQuestionMappings", true);
				relation.AddEntityFieldPair(QuestionnaireLibraryFields.QudId, InspectionTypeQuestionMappingFields.QudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeQuestionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between QuestionnaireLibraryEntity and QuestionSystemAreaMappingEntity over the 1:N relation they have, using the relation between the fields: QuestionnaireLibrary.QudId - QuestionSystemAreaMapping.QudId</summary>
		public virtual IEntityRelation QuestionSystemAreaMappingEntityUsingQudId 
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "QuestionSystemAreaMappings", true);
				relation.AddEntityFieldPair(QuestionnaireLibraryFields.QudId, QuestionSystemAreaMappingFields.QudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionSystemAreaMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between QuestionnaireLibraryEntity and QuestionVesTypeMappingEntity over the 1:N relation they have, using the relation between the fields: QuestionnaireLibrary.QudId - QuestionVesTypeMapping.QudId</summary>
		public virtual IEntityRelation QuestionVesTypeMappingEntityUsingQudId 
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "QuestionVesTypeMappings", true);
				relation.AddEntityFieldPair(QuestionnaireLibraryFields.QudId, QuestionVesTypeMappingFields.QudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionVesTypeMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between QuestionnaireLibraryEntity and MarineQuestionAnswerDetailEntity over the 1:N relation they have, using the relation between the fields: QuestionnaireLibrary.QudId - MarineQuestionAnswerDetail.QudId</summary>
		public virtual IEntityRelation MarineQuestionAnswerDetailEntityUsingQudId 
		{
			get
			{
				// The navigator name must match the collection property on the entity, because
				// syncing and prefetching find the related set through this name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MarineQuestionAnswerDetails", true);
				relation.AddEntityFieldPair(QuestionnaireLibraryFields.QudId, MarineQuestionAnswerDetailFields.QudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between QuestionnaireLibraryEntity and InspectionAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields on the referenced table: InspectionAttributeLookup(InspectionAttributeLookupEntity).IalId - QuestionnaireLibrary(QuestionnaireLibraryEntity).IalIdType</summary>
		public virtual IEntityRelation InspectionAttributeLookupEntityUsingIalIdType 
		{
			get
			{
				// The lookup's IalId is the PK and this entity's IalIdType the FK, which is why
				// the field pair lists the lookup field first.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionAttributeLookup", false);
				relation.AddEntityFieldPair(InspectionAttributeLookupFields.IalId, QuestionnaireLibraryFields.IalIdType);
				// The PK side is flagged false and the FK side true here, the reverse of the 1:N
				// getters, since the field-holding entity is on the right.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between QuestionnaireLibraryEntity and QuestionAnswerListLibraryEntity over the 1:1 relation they have, using the relation between the fields on the referenced table: QuestionAnswerListLibrary(QuestionAnswerListLibraryEntity).QalId - QuestionnaireLibrary(QuestionnaireLibraryEntity).QalId</summary>
		public virtual IEntityRelation QuestionAnswerListLibraryEntityUsingQalId 
		{
			get
			{
				// This mirrors QuestionAnswerListLibraryRelations' QalId relation from the other
				// end: there it is 1:N from the list, here the question refers to one list.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "QuestionAnswerListLibrary", false);
				relation.AddEntityFieldPair(QuestionAnswerListLibraryFields.QalId, QuestionnaireLibraryFields.QalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between QuestionnaireLibraryEntity and VesselAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields on the referenced table: VesselAttributeLookup(VesselAttributeLookupEntity).VlkId - QuestionnaireLibrary(QuestionnaireLibraryEntity).VlkIdSource</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdSource 
		{
			get
			{
				// The navigator is named VesselAttributeLookup just like the QalId color relation
				// in QuestionAnswerListLibraryRelations, but the join column here is VlkIdSource.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, QuestionnaireLibraryFields.VlkIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation between this entity and the subtype with the name specified, or null if there is none.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype exists, so every name returns null.
			return null;
		}

		/// <summary>Returns the relation between this entity and its supertype, or null if there is none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists; the result is always null.
			return null;
		}
		#endregion

		#region Custom Relation code

		#endregion
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticQuestionnaireLibraryRelations
	{
		/// <summary>
		/// These cached instances are built during static initialisation and never replaced, so any
		/// change to a getter takes effect here only when the type is first loaded.
		/// </summary>
		internal static readonly IEntityRelation InspectionTypeQuestionMappingEntityUsingQudIdStatic = new QuestionnaireLibraryRelations().InspectionTypeQuestionMappingEntityUsingQudId;
		internal static readonly IEntityRelation QuestionSystemAreaMappingEntityUsingQudIdStatic = new QuestionnaireLibraryRelations().QuestionSystemAreaMappingEntityUsingQudId;
		internal static readonly IEntityRelation QuestionVesTypeMappingEntityUsingQudIdStatic = new QuestionnaireLibraryRelations().QuestionVesTypeMappingEntityUsingQudId;
		internal static readonly IEntityRelation MarineQuestionAnswerDetailEntityUsingQudIdStatic = new QuestionnaireLibraryRelations().MarineQuestionAnswerDetailEntityUsingQudId;
		internal static readonly IEntityRelation InspectionAttributeLookupEntityUsingIalIdTypeStatic = new QuestionnaireLibraryRelations().InspectionAttributeLookupEntityUsingIalIdType;
		internal static readonly IEntityRelation QuestionAnswerListLibraryEntityUsingQalIdStatic = new QuestionnaireLibraryRelations().QuestionAnswerListLibraryEntityUsingQalId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdSourceStatic = new QuestionnaireLibraryRelations().VesselAttributeLookupEntityUsingVlkIdSource;

		/// <summary>CTor</summary>
		static StaticQuestionnaireLibraryRelations()
		{
		}
	}
}

///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingNeed. </summary>
	public class CrewTrainingNeedRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingNeedRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingNeedEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects from the getters below, so callers may
			// change the returned list or its relations without touching any other caller's copy.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The order here is the order callers see; the m:1 relations are listed by target
			// entity name, with CRWOBAppraisal last.
			relations.Add(this.CompanyEntityUsingCmpId);
			relations.Add(this.CrewAppraisalEntityUsingAppId);
			relations.Add(this.CrewCourseEntityUsingCouId);
			relations.Add(this.CrewDocumentTypeEntityUsingDocId);
			relations.Add(this.CrewPersonalDetailEntityUsingCrwId);
			relations.Add(this.CrewServiceDetailEntityUsingSetId);
			relations.Add(this.CrewTrainingStatusEntityUsingTstId);
			relations.Add(this.CRWOBAppraisalEntityUsingCahId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingNeedEntity and CompanyEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTrainingNeed.CmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// The string names the navigator on this entity that holds the related company;
				// the false marks this side as not the primary-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// The primary-key field of the target always comes first and the foreign key on
				// CrewTrainingNeed second; swapping them would make the join run the wrong way
				// round.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewTrainingNeedFields.CmpId);
				// The PK side is the related entity, so it is looked up with false, while
				// CrewTrainingNeed as the FK side is looked up with true below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingNeedEntity and CrewAppraisalEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTrainingNeed.AppId - CrewAppraisal.AppId
		/// </summary>
		public virtual IEntityRelation CrewAppraisalEntityUsingAppId
		{
			get
			{
				// Same m:1 shape as the company relation: CrewTrainingNeed holds AppId and points
				// at one appraisal.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAppraisal", false);
				relation.AddEntityFieldPair(CrewAppraisalFields.AppId, CrewTrainingNeedFields.AppId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingNeedEntity and CrewCourseEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTrainingNeed.CouId - CrewCourse.CouId
		/// </summary>
		public virtual IEntityRelation CrewCourseEntityUsingCouId
		{
			get
			{
				// A training need points at one course through CouId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewCourse", false);
				relation.AddEntityFieldPair(CrewCourseFields.CouId, CrewTrainingNeedFields.CouId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCourseEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingNeedEntity and CrewDocumentTypeEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTrainingNeed.DocId - CrewDocumentType.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				// A training need points at one document type through DocId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewDocumentType", false);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewTrainingNeedFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingNeedEntity and CrewPersonalDetailEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTrainingNeed.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// A training need belongs to one crew member through CrwId; CrewTravelMain uses
				// the same key to reach CrewPersonalDetail.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewTrainingNeedFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingNeedEntity and CrewServiceDetailEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTrainingNeed.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// A training need points at one service period through SetId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewTrainingNeedFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingNeedEntity and CrewTrainingStatusEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTrainingNeed.TstId - CrewTrainingStatus.TstId
		/// </summary>
		public virtual IEntityRelation CrewTrainingStatusEntityUsingTstId
		{
			get
			{
				// The navigator name is "CrewTrainingStatu", not "CrewTrainingStatus"; it must
				// match the property name on the entity exactly, so do not correct its spelling
				// here alone.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewTrainingStatu", false);
				// This is the reverse of the 1:n relation in CrewTrainingStatusRelations, which
				// pairs the same two TstId fields.
				relation.AddEntityFieldPair(CrewTrainingStatusFields.TstId, CrewTrainingNeedFields.TstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingNeedEntity and CRWOBAppraisalEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTrainingNeed.CahId - CRWOBAppraisal.CahId
		/// </summary>
		public virtual IEntityRelation CRWOBAppraisalEntityUsingCahId
		{
			get
			{
				// This is a second appraisal link, keyed on CahId, separate from the AppId link to
				// CrewAppraisal; the two can point at different records.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBAppraisal", false);
				relation.AddEntityFieldPair(CRWOBAppraisalFields.CahId, CrewTrainingNeedFields.CahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns the IEntityRelation for the sub-type relation with the specified name</summary>
		/// <param name="subTypeEntityName">Name of subtype entity in the relation.</param>
		/// <returns>Releation object which represents the relation between this type and the type passed in.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewTrainingNeed takes part in no inheritance hierarchy, so there is never a subtype
			// relation and every name gives null.
			return null;
		}

		/// <summary>Returns the IEntityRelation for the super-type relation</summary>
		/// <returns>Releation object which point to super type of this class.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype either, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTrainingNeedRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first touched, and the same instance
		/// is then reused for syncing; unlike the getters, these objects are shared, so they must
		/// not be changed.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CrewTrainingNeedRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation CrewAppraisalEntityUsingAppIdStatic = new CrewTrainingNeedRelations().CrewAppraisalEntityUsingAppId;
		internal static readonly IEntityRelation CrewCourseEntityUsingCouIdStatic = new CrewTrainingNeedRelations().CrewCourseEntityUsingCouId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewTrainingNeedRelations().CrewDocumentTypeEntityUsingDocId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewTrainingNeedRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewTrainingNeedRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation CrewTrainingStatusEntityUsingTstIdStatic = new CrewTrainingNeedRelations().CrewTrainingStatusEntityUsingTstId;
		/// <summary>
		/// There is one static field per relation in GetAllRelations; a relation added above needs
		/// a matching field here.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAppraisalEntityUsingCahIdStatic = new CrewTrainingNeedRelations().CRWOBAppraisalEntityUsingCahId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingNeedRelations()
		{
		}
	}
}

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalFormMaintainer. </summary>
	public class CrewAppraisalFormMaintainerRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalFormMaintainerRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalFormMaintainerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Seven relations are returned: six 1:n child collections keyed on AfmId, plus the m:1
			// status lookup.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAppraisalCommentEntityUsingAfmId);
			toReturn.Add(this.CrewAppraisalFormMappedClientEntityUsingAfmId);
			toReturn.Add(this.CrewAppraisalItemHeaderEntityUsingAfmId);
			toReturn.Add(this.CrewAppraisalQuestionMappingEntityUsingAfmId);
			toReturn.Add(this.CrewAppraisalScaleEntityUsingAfmId);
			toReturn.Add(this.CRWOBAppraisalEntityUsingAfmId);
			// This relation is the only one in the list where the form holds the foreign key
			// instead of the key.
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdStatus);
			return toReturn;
		}

	
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalFormMaintainerEntity and CrewAppraisalCommentEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalFormMaintainer.AfmId - CrewAppraisalComment.AfmId</summary>
		public virtual IEntityRelation CrewAppraisalCommentEntityUsingAfmId
		{
			get
			{
				// The name "CrewAppraisalComments" must match the collection on the form entity.
				// It mirrors the "CrewAppraisalFormMaintainer" name used in
				// CrewAppraisalCommentRelations.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalComments", true);
				relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CrewAppraisalCommentFields.AfmId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalFormMaintainerEntity and CrewAppraisalFormMappedClientEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalFormMaintainer.AfmId - CrewAppraisalFormMappedClient.AfmId</summary>
		public virtual IEntityRelation CrewAppraisalFormMappedClientEntityUsingAfmId
		{
			get
			{
				// The client mappings hang off the form through AfmId. Each mapping row also
				// points to one company, as declared in CrewAppraisalFormMappedClientRelations.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalFormMappedClients", true);
				relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CrewAppraisalFormMappedClientFields.AfmId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMappedClientEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalFormMaintainerEntity and CrewAppraisalItemHeaderEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalFormMaintainer.AfmId - CrewAppraisalItemHeader.AfmId</summary>
		public virtual IEntityRelation CrewAppraisalItemHeaderEntityUsingAfmId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalItemHeaders", true);
				relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CrewAppraisalItemHeaderFields.AfmId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalFormMaintainerEntity and CrewAppraisalQuestionMappingEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalFormMaintainer.AfmId - CrewAppraisalQuestionMapping.AfmId</summary>
		public virtual IEntityRelation CrewAppraisalQuestionMappingEntityUsingAfmId
		{
			get
			{
				// Unlike the other collection names here, "CrewAppraisalQuestionMapping" is
				// singular. It must stay exactly as the mapped property name is spelled.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionMapping", true);
				relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CrewAppraisalQuestionMappingFields.AfmId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalFormMaintainerEntity and CrewAppraisalScaleEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalFormMaintainer.AfmId - CrewAppraisalScale.AfmId</summary>
		public virtual IEntityRelation CrewAppraisalScaleEntityUsingAfmId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalScales", true);
				relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CrewAppraisalScaleFields.AfmId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalScaleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalFormMaintainerEntity and CRWOBAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalFormMaintainer.AfmId - CRWOBAppraisal.AfmId</summary>
		public virtual IEntityRelation CRWOBAppraisalEntityUsingAfmId
		{
			get
			{
				// The onboard appraisals reference the form they were filled from through the same
				// AfmId key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAppraisals", true);
				relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CRWOBAppraisalFields.AfmId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalFormMaintainerEntity and CrewAppraisalAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalFormMaintainer.AalIdStatus - CrewAppraisalAttributeLookup.AalId</summary>
		public virtual IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdStatus
		{
			get
			{
				// The false flag and this entity as the FK side make AalIdStatus point to one
				// lookup row. The name "CrewAppraisalAttributeLookup" only needs to be unique
				// within this entity's relations.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalAttributeLookup", false);
				// PK first: the lookup's AalId is paired with this form's AalIdStatus.
				relation.AddEntityFieldPair(CrewAppraisalAttributeLookupFields.AalId, CrewAppraisalFormMaintainerFields.AalIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", true);
				return relation;
			}
		}



		/// <summary>Returns a new IEntityRelation instance which represents the sub type represented in subTypeEntityName. If a relationship is possible it will
		/// return the relation object, otherwise, it will return null</summary>
		/// <param name="subTypeEntityName">Name of the sub type to return.</param>
		/// <returns>Valid IEntityRelation object if a relation between the current entity and the subtype represented in subTypeEntityName is possible, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The form entity has no inheritance, so null is always returned.
			return null;

		}

		/// <summary>Returns a new IEntityRelation instance which represents the super type of this entity type, if this entity type is a subtype. If not, it
		/// will return null.</summary>
		/// <returns>IEntityRelation instance if this type represented in subTypeEntityName is a subtype and has a supertype. If there is no supertype, null is returned.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;

		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalFormMaintainerRelations
	{
		/// <summary>
		/// The shared instances are built through a throwaway relations object, because the getters
		/// are instance members.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalCommentEntityUsingAfmIdStatic = new CrewAppraisalFormMaintainerRelations().CrewAppraisalCommentEntityUsingAfmId;
		internal static readonly IEntityRelation CrewAppraisalFormMappedClientEntityUsingAfmIdStatic = new CrewAppraisalFormMaintainerRelations().CrewAppraisalFormMappedClientEntityUsingAfmId;
		internal static readonly IEntityRelation CrewAppraisalItemHeaderEntityUsingAfmIdStatic = new CrewAppraisalFormMaintainerRelations().CrewAppraisalItemHeaderEntityUsingAfmId;
		internal static readonly IEntityRelation CrewAppraisalQuestionMappingEntityUsingAfmIdStatic = new CrewAppraisalFormMaintainerRelations().CrewAppraisalQuestionMappingEntityUsingAfmId;
		internal static readonly IEntityRelation CrewAppraisalScaleEntityUsingAfmIdStatic = new CrewAppraisalFormMaintainerRelations().CrewAppraisalScaleEntityUsingAfmId;
		internal static readonly IEntityRelation CRWOBAppraisalEntityUsingAfmIdStatic = new CrewAppraisalFormMaintainerRelations().CRWOBAppraisalEntityUsingAfmId;
		internal static readonly IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdStatusStatic = new CrewAppraisalFormMaintainerRelations().CrewAppraisalAttributeLookupEntityUsingAalIdStatus;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalFormMaintainerRelations() { }
	}
}

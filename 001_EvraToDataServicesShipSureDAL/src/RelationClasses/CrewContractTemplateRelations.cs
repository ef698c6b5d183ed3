using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractTemplate. </summary>
	public class CrewContractTemplateRelations
	{
		/// <summary>CTor</summary>
		public CrewContractTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContractTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The template is the primary key side for the four TmpId collections. For the
			// contract type it is the foreign key side through TmpType.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewContractDetailEntityUsingTmpId);
			toReturn.Add(this.CrewContractTemplateSignatureMapEntityUsingTmpId);
			toReturn.Add(this.CrewFormFieldTemplateMappingEntityUsingTmpId);
			toReturn.Add(this.CrewVesselContractTemplatesMappingEntityUsingTmpId);
			toReturn.Add(this.CrewServiceContractTypeEntityUsingTmpType);
			return toReturn;
		}
		
		
		/// <summary>Returns a new IEntityRelation object, between CrewContractTemplateEntity and CrewContractDetailEntity over the 1:n relation they have, using the relation between the fields: CrewContractTemplate.TmpId - CrewContractDetail.TmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingTmpId
		{
			get
			{
				// One template can be used by many contract details. The detail rows hold TmpId as
				// their foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContractDetails", true);
				relation.AddEntityFieldPair(CrewContractTemplateFields.TmpId, CrewContractDetailFields.TmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewContractTemplateEntity and CrewContractTemplateSignatureMapEntity over the 1:n relation they have, using the relation between the fields: CrewContractTemplate.TmpId - CrewContractTemplateSignatureMap.TmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractTemplateSignatureMapEntityUsingTmpId
		{
			get
			{
				// Signature maps point back to the template through TmpId.
				// CrewContractTemplateSignatureMapRelations defines the matching many-to-one.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContractTemplateSignatureMaps", true);
				relation.AddEntityFieldPair(CrewContractTemplateFields.TmpId, CrewContractTemplateSignatureMapFields.TmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateSignatureMapEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewContractTemplateEntity and CrewFormFieldTemplateMappingEntity over the 1:n relation they have, using the relation between the fields: CrewContractTemplate.TmpId - CrewFormFieldTemplateMapping.TmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewFormFieldTemplateMappingEntityUsingTmpId
		{
			get
			{
				// Form field mappings are a one-to-many collection on TmpId. The true flag marks
				// the template as the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewFormFieldTemplateMappings", true);
				relation.AddEntityFieldPair(CrewContractTemplateFields.TmpId, CrewFormFieldTemplateMappingFields.TmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormFieldTemplateMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewContractTemplateEntity and CrewVesselContractTemplatesMappingEntity over the 1:n relation they have, using the relation between the fields: CrewContractTemplate.TmpId - CrewVesselContractTemplatesMapping.TmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselContractTemplatesMappingEntityUsingTmpId
		{
			get
			{
				// The vessel mappings navigator is plural, and its name keeps "Templates" exactly
				// as written.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewVesselContractTemplatesMappings", true);
				relation.AddEntityFieldPair(CrewContractTemplateFields.TmpId, CrewVesselContractTemplatesMappingFields.TmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselContractTemplatesMappingEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContractTemplateEntity and CrewServiceContractTypeEntity over the m:1 relation they have, using the relation between the fields: CrewContractTemplate.TmpType - CrewServiceContractType.CcnId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceContractTypeEntityUsingTmpType
		{
			get
			{
				// This is the only many-to-one relation on the template. The false flag marks the
				// template as the side that holds the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceContractType", false);
				// The join uses fields with different names. CrewServiceContractType.CcnId is the
				// primary key, matched against the template's TmpType, so the join cannot be
				// assumed from the field names. For example, a template with TmpType 3 joins the
				// contract type whose CcnId is 3.
				relation.AddEntityFieldPair(CrewServiceContractTypeFields.CcnId, CrewContractTemplateFields.TmpType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceContractTypeEntity", false);
				// The template is the foreign key side here, so its lookup passes true. In the
				// four TmpId relations above, the template lookup also passes true, but there it
				// is the primary key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", true);

				return relation;
			}
		}			

		/// <summary>Gets a subtype relation of the type specified. If there is no subtype relation defined for the subtype specified, it will return null.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation instance if there is a subtype relation for the subtype entity specified, otherwise null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no sub type relations, return nothing
			return null;
		}
		
		/// <summary> Gets the super type relation. If there is no supertype, it returns NULL, otherwise it returns a the IEntityRelation object to the supertype</summary>
		/// <returns>IEntityRelation if there is a supertype defined for this entity, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// no super type relations, return nothing
			return null;
		}
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContractTemplateRelations
	{
		/// <summary>
		/// Five shared static relations are kept, one per getter. Each is built from its own new
		/// instance, once per application domain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingTmpIdStatic = new CrewContractTemplateRelations().CrewContractDetailEntityUsingTmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractTemplateSignatureMapEntityUsingTmpIdStatic = new CrewContractTemplateRelations().CrewContractTemplateSignatureMapEntityUsingTmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewFormFieldTemplateMappingEntityUsingTmpIdStatic = new CrewContractTemplateRelations().CrewFormFieldTemplateMappingEntityUsingTmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselContractTemplatesMappingEntityUsingTmpIdStatic = new CrewContractTemplateRelations().CrewVesselContractTemplatesMappingEntityUsingTmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceContractTypeEntityUsingTmpTypeStatic = new CrewContractTemplateRelations().CrewServiceContractTypeEntityUsingTmpType;
	}
}

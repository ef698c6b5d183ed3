using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EFormTemplateAttributeDetail. </summary>
	public class EFormTemplateAttributeDetailRelations
	{
		/// <summary>Creates all relations of this entity into the passed in List. Used by DataAccessAdapter.PrefetchPath implementation</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without affecting later
			// calls or the relation objects themselves.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.EfmeformTemplateEntityUsingEtpId);
			relations.Add(this.VesselAttributeLookupEntityUsingVlkIdAttribute);
			relations.Add(this.VesselAttributeLookupEntityUsingVlkIdAttributeType);
			return relations;
		}
		

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the EFormTemplateAttributeDetailEntity and the EfmeformTemplateEntity over the m:1 relation they have, using the relation between the fields: EFormTemplateAttributeDetail.EtpId - Efmeformtemplate.EtpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EfmeformTemplateEntityUsingEtpId
		{
			get
			{
				// The name "EfmeformTemplate" is the mapped field on the detail entity that holds
				// the related template; renaming it here without the entity's field breaks
				// prefetch and syncing. The false flag marks this side as not holding the primary
				// key.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EfmeformTemplate", false);
				// The pair order is always primary-key field first and foreign-key field second,
				// here the template's EtpId and then this detail's EtpId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EfmeformTemplateFields.EtpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EFormTemplateAttributeDetailFields.EtpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EfmeformTemplateEntity", false);
				// The true flag here and false on the template side follow the same convention as
				// the constructor flag: the detail is the foreign-key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EFormTemplateAttributeDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the EFormTemplateAttributeDetailEntity and the VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EFormTemplateAttributeDetail.VlkIdAttribute - VesselAttributeLookup.VlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdAttribute
		{
			get
			{
				// "VesselAttributeLookup" is the field name for the attribute lookup; the
				// attribute-type relation below needs a different name because both point at the
				// same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EFormTemplateAttributeDetailFields.VlkIdAttribute);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EFormTemplateAttributeDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the EFormTemplateAttributeDetailEntity and the VesselAttributeLookupEntityUsingVlkIdAttributeType over the m:1 relation they have, using the relation between the fields: EFormTemplateAttributeDetail.VlkIdAttributeType - VesselAttributeLookup.VlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdAttributeType
		{
			get
			{
				// The suffix "1" keeps this field name distinct from the VlkIdAttribute relation,
				// since both target VesselAttributeLookupEntity. Swapping the two names would
				// attach the type lookup where the attribute lookup is expected.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EFormTemplateAttributeDetailFields.VlkIdAttributeType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EFormTemplateAttributeDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the current Entity and the passed in related sub-typed Entity. This method is used so all the sub-type relations of a super-type can be walked and stored in the relations list in this class. Used by DataAccessAdapter.PrefetchPath implementation, only if the inheritance is set to Target per Type Hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance is mapped for this entity, so any subtype name yields null.
			return null;
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the current Entity and it's super-type (if applicable). Used by DataAccessAdapter.PrefetchPath implementation, only if the inheritance is set to Target per Type Hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so null is the only result.
			return null;
		}
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEFormTemplateAttributeDetailRelations
	{
		/// <summary>
		/// Each getter returns a new relation object, so these fields keep a single shared instance
		/// per relation for syncing. Each is created once, when the class is first used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EfmeformTemplateEntityUsingEtpIdStatic = new EFormTemplateAttributeDetailRelations().EfmeformTemplateEntityUsingEtpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdAttributeStatic = new EFormTemplateAttributeDetailRelations().VesselAttributeLookupEntityUsingVlkIdAttribute;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdAttributeTypeStatic = new EFormTemplateAttributeDetailRelations().VesselAttributeLookupEntityUsingVlkIdAttributeType;
	}
}

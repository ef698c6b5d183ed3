namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionTemplateSectionDetail. </summary>
	public partial class InspectionTemplateSectionDetailRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity InspectionTemplateSectionDetailEntity has with other entities.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one entry per relation property below, so a relation added to or
			// removed from the class must also be added to or removed from this list or it will
			// not take part in joins built from it.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { VesInspectionSectionDetailEntityUsingSdlId, InspectionAttributeLookupEntityUsingIalIdQuestionType, InspectionAttributeLookupEntityUsingIalIdType, InspectionTemplateSectionEntityUsingSecId };
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object with the VesInspectionSectionDetail entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionSectionDetailEntityUsingSdlId
		{
			get
			{
				// One detail can own many VesInspectionSectionDetail rows; the name given is the
				// collection on this entity, and the true flag places this entity on the primary
				// key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionSectionDetails", true);
				// The primary key side field comes first and the foreign key side field second, so
				// swapping the pair reverses the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionDetailFields.SdlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionDetailFields.SdlId);
				// The inheritance lookups carry the same side flags as the constructor: true here
				// because this entity holds the primary key.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the InspectionAttributeLookup entity through the IalIdQuestionType - IalId relation. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdQuestionType
		{
			get
			{
				// Both lookup relations target the same entity, so the mapped names must differ:
				// this one uses InspectionAttributeLookup and the IalIdType relation uses
				// InspectionAttributeLookup1.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookup", false);
				// The lookup's IalId is matched to IalIdQuestionType on the detail row, the
				// foreign key side of this many-to-one link.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionAttributeLookupFields.IalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionDetailFields.IalIdQuestionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the InspectionAttributeLookup entity through the IalIdType - IalId relation. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdType
		{
			get
			{
				// The trailing 1 keeps this navigator distinct from the IalIdQuestionType one that
				// points at the same lookup entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionAttributeLookupFields.IalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionDetailFields.IalIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the InspectionTemplateSection entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingSecId
		{
			get
			{
				// A detail belongs to one section through SecId; this is the reverse of
				// InspectionTemplateSectionDetailEntityUsingSecId on the section relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplateSection", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionDetailFields.SecId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionTemplateSectionDetailEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is on the PK side of the relation to create.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The detail entity takes part in no inheritance hierarchy here, so there is never a
			// subtype relation and callers receive null for any name.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionTemplateSectionDetailEntity and the super type entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is no relation to return, so the result is always null.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syntax optimization and queries.</summary>
	internal static partial class StaticInspectionTemplateSectionDetailRelations
	{
		/// <summary>
		/// Each getter builds a new relation object on every call, so these fields capture one
		/// instance per relation once, when the type initializes, and that instance is shared
		/// across all later queries.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionSectionDetailEntityUsingSdlIdStatic = new InspectionTemplateSectionDetailRelations().VesInspectionSectionDetailEntityUsingSdlId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdQuestionTypeStatic = new InspectionTemplateSectionDetailRelations().InspectionAttributeLookupEntityUsingIalIdQuestionType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdTypeStatic = new InspectionTemplateSectionDetailRelations().InspectionAttributeLookupEntityUsingIalIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingSecIdStatic = new InspectionTemplateSectionDetailRelations().InspectionTemplateSectionEntityUsingSecId;

		/// <summary>CTor</summary>
		static StaticInspectionTemplateSectionDetailRelations()
		{
		}
	}
}

using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewFormTemplateRelations
	{
		/// <summary>
		/// Each static field takes one relation from a throwaway factory instance, so every access
		/// to these fields returns the same object, while the factory properties build a new
		/// relation on each get.
		/// </summary>
		internal static readonly IEntityRelation CrewFormTemplateVesselMappingEntityUsingCftIdStatic = new CrewFormTemplateRelations().CrewFormTemplateVesselMappingEntityUsingCftId;
		internal static readonly IEntityRelation EmailTemplateEntityUsingEmtIdStatic = new CrewFormTemplateRelations().EmailTemplateEntityUsingEmtId;
		/// <summary>
		/// This class reads CrewFormTemplateRelations, so that factory must keep exposing all three
		/// properties named here or the static initializer fails to compile.
		/// </summary>
		internal static readonly IEntityRelation CrewFormTemplateTypeEntityUsingFttIdStatic = new CrewFormTemplateRelations().CrewFormTemplateTypeEntityUsingFttId;

		/// <summary>CTor</summary>
		static StaticCrewFormTemplateRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CrewFormTemplateType. </summary>
	public class CrewFormTemplateTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewFormTemplateTypeRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrewFormTemplateTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, so a caller may add to or remove from it
			// without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewFormTemplateEntityUsingFttId);
			toReturn.Add(this.ScannedDocumentGroupEntityUsingDsgId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewFormTemplateTypeEntity and CrewFormTemplateEntity over the 1:n relation they have, using the relation between the fields: CrewFormTemplateType.FttId - CrewFormTemplate.FttId</summary>
		public virtual IEntityRelation CrewFormTemplateEntityUsingFttId
		{
			get
			{
				// The third argument is true on this 1:n side and false on the m:1 side, and the
				// flag passed for the CrewFormTemplateTypeEntity inheritance info is true here and
				// false on the m:1 side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewFormTemplates", true);
				// The primary key side field comes first and the foreign key side second; swapping
				// them would join CrewFormTemplate.FttId against itself as the key side.
				relation.AddEntityFieldPair(CrewFormTemplateTypeFields.FttId, CrewFormTemplateFields.FttId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewFormTemplateTypeEntity and ScannedDocumentGroupEntity over the m:1 relation they have, using the relation between the fields: CrewFormTemplateType.DsgId - ScannedDocumentGroup.DsgId</summary>
		public virtual IEntityRelation ScannedDocumentGroupEntityUsingDsgId
		{
			get
			{
				// "ScannedDocumentGroup" is the singular name used for the m:1 navigator, unlike
				// the plural "CrewFormTemplates" used for the 1:n navigator.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ScannedDocumentGroup", false);
				// The ScannedDocumentGroup key is listed first even though this factory belongs to
				// CrewFormTemplateType, because the pair always starts with the primary key side.
				relation.AddEntityFieldPair(ScannedDocumentGroupFields.DsgId, CrewFormTemplateTypeFields.DsgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScannedDocumentGroupEntity", false);
				// CrewFormTemplateTypeEntity is the foreign key side here, so the flag passed with
				// its name is true, the reverse of the 1:n relation above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateTypeEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewFormTemplateTypeRelations
	{
		/// <summary>
		/// These instances are created once per application domain when the class is first touched,
		/// and are then shared by every caller.
		/// </summary>
		internal static readonly IEntityRelation CrewFormTemplateEntityUsingFttIdStatic = new CrewFormTemplateTypeRelations().CrewFormTemplateEntityUsingFttId;
		internal static readonly IEntityRelation ScannedDocumentGroupEntityUsingDsgIdStatic = new CrewFormTemplateTypeRelations().ScannedDocumentGroupEntityUsingDsgId;

		/// <summary>CTor</summary>
		static StaticCrewFormTemplateTypeRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CrewFormTemplateVesselMapping. </summary>
	public class CrewFormTemplateVesselMappingRelations
	{
		/// <summary>CTor</summary>
		public CrewFormTemplateVesselMappingRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrewFormTemplateVesselMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order of this list follows the property order below, so code that indexes the
			// list by position depends on it.
			toReturn.Add(this.CrewFormTemplateEntityUsingCftId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between CrewFormTemplateVesselMappingEntity and CrewFormTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewFormTemplateVesselMapping.CftId - CrewFormTemplate.CftId</summary>
		public virtual IEntityRelation CrewFormTemplateEntityUsingCftId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewFormTemplate", false);
				// CrewFormTemplate.CftId is the key side and the mapping row holds the foreign
				// key, so each template can have many vessel mappings.
				relation.AddEntityFieldPair(CrewFormTemplateFields.CftId, CrewFormTemplateVesselMappingFields.CftId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateVesselMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewFormTemplateVesselMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewFormTemplateVesselMapping.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// VesId on the mapping table points at Vessel, so together with CftId each mapping
				// row links one template to one vessel.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewFormTemplateVesselMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateVesselMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewFormTemplateVesselMappingRelations
	{
		/// <summary>
		/// Both fields are read-only, so the relation objects they hold are fixed once the type
		/// initializer has run.
		/// </summary>
		internal static readonly IEntityRelation CrewFormTemplateEntityUsingCftIdStatic = new CrewFormTemplateVesselMappingRelations().CrewFormTemplateEntityUsingCftId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewFormTemplateVesselMappingRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewFormTemplateVesselMappingRelations()
		{
		}
	}
}

/*
 * Describes how a FNVesInvTemplateDetail entity links to three other entity types, building one
 * LLBLGen IEntityRelation for each of six foreign-key links. Each property getter builds a new
 * relation from four things: a relation type, a mapped field name, a primary-key/foreign-key field
 * pair, and inheritance info for both sides. GetAllRelations collects the six getters into a list.
 * The companion static class reads each getter once and keeps the results in readonly fields for
 * reuse. Neither class holds instance state, so the getters may be called in any order and any
 * number of times.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNVesInvTemplateDetail. </summary>
	public class FNVesInvTemplateDetailRelations
	{
		/// <summary>CTor</summary>
		public FNVesInvTemplateDetailRelations()
		{
		}

		/// <summary>Gets all relations of the FNVesInvTemplateDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The list is built anew on every call and holds six relations in the order they are
			// added. The one-to-many link to logos comes first, then the four many-to-one links to
			// footer types, then the link to the template type. Each caller gets its own list, so
			// changing it has no effect on later calls.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FnVesInvtemplateLogoEntityUsingVtdId);
			toReturn.Add(this.FNVesInvFooterTypeEntityUsingVftId1);
			toReturn.Add(this.FNVesInvFooterTypeEntityUsingVftId2);
			toReturn.Add(this.FNVesInvFooterTypeEntityUsingVftId3);
			toReturn.Add(this.FNVesInvFooterTypeEntityUsingVftId4);
			toReturn.Add(this.FNVesInvTemplateTypeEntityUsingVttId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object 'FnVesInvtemplateLogoEntityUsingVtdId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnVesInvtemplateLogoEntityUsingVtdId
		{
			// Every read of this getter allocates a new relation, so two reads return distinct
			// objects. Code that needs one shared instance uses the matching static field further
			// down.
			get	
			{
			    // OneToMany together with true makes this detail entity the primary-key side and
			    // start of the relation. The string names the field the relation is mapped on.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnVesInvtemplateLogos", true);
				// The pair lists the primary-key field first and the foreign-key field second, as
				// in every getter here. Detail VtdId is the key and logo VtdId refers to it, so
				// one detail row can match many logo rows.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VtdId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnVesInvtemplateLogoFields.VtdId);
                // The flag passed is true for the detail entity and false for the entity on the
                // other side. Every getter in this class keeps that pattern, whichever side the
                // detail entity is on.
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", true);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnVesInvtemplateLogoEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object 'FNVesInvFooterTypeEntityUsingVftId1'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvFooterTypeEntityUsingVftId1
		{
			// This is the first of four many-to-one links to the same footer type entity. They
			// differ only in which detail column, VftId1 to VftId4, holds the key, and in the
			// mapped field name.
			get	
			{
			    // false makes the detail entity the foreign-key side. The mapped names are offset
			    // from the column numbers: VftId1 maps to "FNVesInvFooterType", VftId2 to
			    // "FnvesInvFooterType1", VftId3 to "FnvesInvFooterType2" and VftId4 to
			    // "FnvesInvFooterType3". Any renaming must keep all four distinct.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNVesInvFooterType", false);
				// Footer type VftId is the key and detail VftId1 the foreign key, so many details
				// can share one footer type through this column.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvFooterTypeFields.VftId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId1);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvFooterTypeEntity", false);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object 'FNVesInvFooterTypeEntityUsingVftId2'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvFooterTypeEntityUsingVftId2
		{
			get	
			{
			    // Same shape as the VftId1 getter, but the detail column is VftId2 and the mapped
			    // name ends in 1.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnvesInvFooterType1", false);
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvFooterTypeFields.VftId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId2);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvFooterTypeEntity", false);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object 'FNVesInvFooterTypeEntityUsingVftId3'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvFooterTypeEntityUsingVftId3
		{
			get	
			{
			    // Same shape again, with detail column VftId3 and a mapped name ending in 2.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnvesInvFooterType2", false);
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvFooterTypeFields.VftId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId3);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvFooterTypeEntity", false);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object 'FNVesInvFooterTypeEntityUsingVftId4'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvFooterTypeEntityUsingVftId4
		{
			get	
			{
			    // Last footer link, with detail column VftId4 and a mapped name ending in 3.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnvesInvFooterType3", false);
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvFooterTypeFields.VftId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId4);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvFooterTypeEntity", false);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object 'FNVesInvTemplateTypeEntityUsingVttId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvTemplateTypeEntityUsingVttId
		{
			get	
			{
			    // Detail VttId is the foreign key to template type VttId. The template type
			    // relations class defines the one-to-many form of this same field pair, seen from
			    // the other end.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNVesInvTemplateType", false);
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateTypeFields.VttId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VttId);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateTypeEntity", false);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", true);
				return toReturn;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, between FNVesInvTemplateDetailEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null whatever name is passed, null included; the argument is never read.
			return null;
		}

		/// <summary>Returns the IEntityRelation object, which represents the relation with the supertype. Returns null if there is no supertype for this hierarchy.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so callers get no supertype relation for this entity.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNVesInvTemplateDetailRelations
	{
		/// <summary>
		/// Each field is set once from a throwaway relations instance, so all readers share one
		/// object per relation, unlike the getters, which allocate on every read. The explicit
		/// static constructor, though empty, makes these initializers run at the class's first
		/// access.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnVesInvtemplateLogoEntityUsingVtdIdStatic = new FNVesInvTemplateDetailRelations().FnVesInvtemplateLogoEntityUsingVtdId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvFooterTypeEntityUsingVftId1Static = new FNVesInvTemplateDetailRelations().FNVesInvFooterTypeEntityUsingVftId1;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvFooterTypeEntityUsingVftId2Static = new FNVesInvTemplateDetailRelations().FNVesInvFooterTypeEntityUsingVftId2;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvFooterTypeEntityUsingVftId3Static = new FNVesInvTemplateDetailRelations().FNVesInvFooterTypeEntityUsingVftId3;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvFooterTypeEntityUsingVftId4Static = new FNVesInvTemplateDetailRelations().FNVesInvFooterTypeEntityUsingVftId4;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvTemplateTypeEntityUsingVttIdStatic = new FNVesInvTemplateDetailRelations().FNVesInvTemplateTypeEntityUsingVttId;

		/// <summary>CTor</summary>
		static StaticFNVesInvTemplateDetailRelations()
		{
		}
	}
}

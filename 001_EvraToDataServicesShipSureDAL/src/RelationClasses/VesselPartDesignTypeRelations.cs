using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselPartDesignType. </summary>
	public class VesselPartDesignTypeRelations
	{
		/// <summary>CTor</summary>
		public VesselPartDesignTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesselPartDesignTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, and each Add reads a property that builds a new
			// relation, so callers may modify the list or its items without touching the cached
			// static relations.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PpmDesignerEntityUsingEdtId);
			toReturn.Add(this.PMSLibraryComponentEntityUsingEdtId);
			toReturn.Add(this.ENTPURCHPARTICULAREntityUsingEdtId);
			toReturn.Add(this.MstMainEngineEntityUsingEdtId);
			toReturn.Add(this.VesparticularEntityUsingEdtId);
			toReturn.Add(this.VesparticularTemplateEntityUsingEdtId);
			toReturn.Add(this.VesselTankCargoCraneEntityUsingEdtId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselPartDesignTypeEntity and PpmDesignerEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPartDesignType.EdtId - PpmDesigner.EdtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmDesignerEntityUsingEdtId
		{
			get
			{
				// The getter creates a new EntityRelation on every read, so two reads never return
				// the same object; code that needs one shared instance must use the Static class
				// below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmDesigners" , true);
relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, PpmDesignerFields.EdtId);
// The primary-key side is always VesselPartDesignType, passed with true, and the foreign-key side
// is passed with false; swapping the flags would describe the join in the wrong direction.
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmDesignerEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPartDesignTypeEntity and PMSLibraryComponentEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPartDesignType.EdtId - PMSLibraryComponent.EdtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentEntityUsingEdtId
		{
			get
			{
				// Same pattern as above: EdtId on the design type is the key, and many
				// PMSLibraryComponent rows may point at one design type through their own EdtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryComponents" , true);
relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, PMSLibraryComponentFields.EdtId);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPartDesignTypeEntity and ENTPURCHPARTICULAREntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPartDesignType.EdtId - ENTPURCHPARTICULAR.EdtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingEdtId
		{
			get
			{
				// Each relation in this class joins on the same EdtId field, so a design type with
				// no matching rows simply yields an empty side in the join, not an error.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPURCHPARTICULARs" , true);
relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, ENTPURCHPARTICULARFields.EdtId);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPartDesignTypeEntity and MstMainEngineEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPartDesignType.EdtId - MstMainEngine.EdtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MstMainEngineEntityUsingEdtId
		{
			get
			{
				// MstMainEngine rows link to a design type only through EdtId; a null EdtId on the
				// engine side matches no design type.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MstMainEngines" , true);
relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, MstMainEngineFields.EdtId);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MstMainEngineEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPartDesignTypeEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPartDesignType.EdtId - Vesparticular.EdtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingEdtId
		{
			get
			{
				// Vesparticular and VesparticularTemplate use separate relations with separate
				// navigator names even though both join on EdtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vesparticulars" , true);
relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, VesparticularFields.EdtId);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPartDesignTypeEntity and VesparticularTemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPartDesignType.EdtId - VesparticularTemplate.EdtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularTemplateEntityUsingEdtId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesparticularTemplates" , true);
relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, VesparticularTemplateFields.EdtId);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPartDesignTypeEntity and VesselTankCargoCraneEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPartDesignType.EdtId - VesselTankCargoCrane.EdtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoCraneEntityUsingEdtId
		{
			get
			{
				// VesselTankCargoCrane is the last relation added in GetAllRelations, matching its
				// position in this region.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankCargoCranes" , true);
relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, VesselTankCargoCraneFields.EdtId);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", false);
				
				return relation;
			}
		}

		#endregion
		
		/// <summary>Returns the IEntityRelation for a specified subTypeEntityName. If it doesn't exists, it returns null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy here, so every subtype name,
			// including null or empty, gets null.
			return null;
		}

		/// <summary>Returns the IEntityRelation for it's super type. If the entity is a root entity, it returns null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, which marks VesselPartDesignType as a root entity with no supertype
			// relation.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselPartDesignTypeRelations
	{
		/// <summary>
		/// A static constructor runs once per application domain before first use, so each of these
		/// relations is built exactly once and then reused for syncing.
		/// </summary>
		static StaticVesselPartDesignTypeRelations()
		{
			// A new VesselPartDesignTypeRelations is created for each field; the instance keeps no
			// state, so only the returned relation matters.
			PpmDesignerEntityUsingEdtIdStatic = new VesselPartDesignTypeRelations().PpmDesignerEntityUsingEdtId;
			PMSLibraryComponentEntityUsingEdtIdStatic = new VesselPartDesignTypeRelations().PMSLibraryComponentEntityUsingEdtId;
			ENTPURCHPARTICULAREntityUsingEdtIdStatic = new VesselPartDesignTypeRelations().ENTPURCHPARTICULAREntityUsingEdtId;
			MstMainEngineEntityUsingEdtIdStatic = new VesselPartDesignTypeRelations().MstMainEngineEntityUsingEdtId;
			VesparticularEntityUsingEdtIdStatic = new VesselPartDesignTypeRelations().VesparticularEntityUsingEdtId;
			VesparticularTemplateEntityUsingEdtIdStatic = new VesselPartDesignTypeRelations().VesparticularTemplateEntityUsingEdtId;
			VesselTankCargoCraneEntityUsingEdtIdStatic = new VesselPartDesignTypeRelations().VesselTankCargoCraneEntityUsingEdtId;
		}
		/// <summary>
		/// Readonly holds the reference fixed after the static constructor, but the relation
		/// objects themselves are still mutable and are shared by every user of this class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmDesignerEntityUsingEdtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentEntityUsingEdtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingEdtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MstMainEngineEntityUsingEdtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingEdtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularTemplateEntityUsingEdtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoCraneEntityUsingEdtIdStatic;
	}
}

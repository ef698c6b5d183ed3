///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: VeshierarchyStructureModuleMapping. </summary>
	public class VeshierarchyStructureModuleMappingRelations
	{
		/// <summary>CTor</summary>
		public VeshierarchyStructureModuleMappingRelations()
		{
		}

		/// <summary>Gets all relations of the VeshierarchyStructureModuleMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All three relations are many-to-one, with the module mapping row holding the foreign
			// keys SyaId, VlkIdModule and PgrId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmSystemAreaEntityUsingSyaId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdModule);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VeshierarchyStructureModuleMappingEntity and PpmSystemAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmSystemArea.SyaId - VeshierarchyStructureModuleMapping.SyaId
		/// </summary>
		public virtual IEntityRelation PpmSystemAreaEntityUsingSyaId
		{
			get
			{
				// "PpmSystemArea" is the navigator name on the mapping entity. false marks this
				// side as the foreign key holder.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmSystemArea", false);
				// The primary key comes from PpmSystemArea and the foreign key from the mapping,
				// and this order is needed.
				relation.AddEntityFieldPair(PpmSystemAreaFields.SyaId, VeshierarchyStructureModuleMappingFields.SyaId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VeshierarchyStructureModuleMappingEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VeshierarchyStructureModuleMappingEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselAttributeLookup.VlkId - VeshierarchyStructureModuleMapping.VlkIdModule
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdModule
		{
			get
			{
				// The lookup row is reached through VlkIdModule. The generated name
				// VesselAttributeLookupEntityUsingVlkIdModule tells this relation apart from other
				// links to the same lookup.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VeshierarchyStructureModuleMappingFields.VlkIdModule);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VeshierarchyStructureModuleMappingEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VeshierarchyStructureModuleMappingEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - VeshierarchyStructureModuleMapping.PgrId
		/// </summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// VesselComponent.PgrId is the primary key that the mapping's PgrId points to.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VeshierarchyStructureModuleMappingFields.PgrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VeshierarchyStructureModuleMappingEntity", true);	

				return relation;
			}
		}

		/// <summary>Gets the InheritanceInfoProvider object with the information for the entity which is subordinate in the inheritance structure of the entity passed. When null is returned, the entity passed should be treated as a leaf 
		/// node in the hierarchy this provider represents.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>InheritanceInfoProvider if there is a relation defined for passed entity which makes passed entity a super type of another entity, or null, in which case the passed entityname should be treated as a leaf node in the 
		/// inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null means a leaf entity.
			return null;
		}
		
		/// <summary>Gets the InheritanceInfoProvider object for the entity which represents the super type of this entity, recursively. Will always return 
		/// the InheritanceInfoProvider object of the top-most type in the hierarchy.</summary> 	
		/// <returns>the InheritanceInfoProvider object for the entity which represents the super type of this entity, or null if this entity isn't a subtype of another entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{	
			// Null means there is no supertype.
			return null;
		}
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVeshierarchyStructureModuleMappingRelations
	{
		/// <summary>
		/// Built once, when the class is first accessed, and shared from then on.
		/// </summary>
		internal static readonly IEntityRelation PpmSystemAreaEntityUsingSyaIdStatic = new VeshierarchyStructureModuleMappingRelations().PpmSystemAreaEntityUsingSyaId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdModuleStatic = new VeshierarchyStructureModuleMappingRelations().VesselAttributeLookupEntityUsingVlkIdModule;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new VeshierarchyStructureModuleMappingRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticVeshierarchyStructureModuleMappingRelations()
		{
		}
	}
}

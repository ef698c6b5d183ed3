using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HierarchyExplorerMapping. </summary>
	public class HierarchyExplorerMappingRelations
	{
		/// <summary>CTor</summary>
		public HierarchyExplorerMappingRelations()
		{
		}

		/// <summary>Gets all relations of the HierarchyExplorerMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Four independent m:1 links. Each one matches a different FK column on the mapping
			// against a different parent entity.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
{
				this.VesparticularEntityUsingPtrId,
				this.VesselEntityUsingVesId,
				this.VesselAttributeLookupEntityUsingVlkSourceId,
				this.VesselComponentEntityUsingPgrId};
		}
	
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between HierarchyExplorerMappingEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HierarchyExplorerMapping.PtrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// Each of the four relations has its own navigator name, so all four can be loaded
				// or joined together without clashing.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				// Vesparticular.PtrId is the PK side and HierarchyExplorerMapping.PtrId is the FK.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, HierarchyExplorerMappingFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HierarchyExplorerMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HierarchyExplorerMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - HierarchyExplorerMapping.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This is an m:1 relation to Vessel, with the mapping on the FK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The VesId column is matched on both sides, PK first.
				relation.AddEntityFieldPair(VesselFields.VesId, HierarchyExplorerMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HierarchyExplorerMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HierarchyExplorerMappingEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselAttributeLookup.VlkId - HierarchyExplorerMapping.VlkSourceId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkSourceId
		{
			get
			{
				// The PK is VlkId but the FK column on the mapping is VlkSourceId. The join
				// therefore matches, for example, VlkId 12 with VlkSourceId 12.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				// Because the field names differ, this pair is the only link between VlkSourceId
				// and VesselAttributeLookup.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, HierarchyExplorerMappingFields.VlkSourceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HierarchyExplorerMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HierarchyExplorerMappingEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - HierarchyExplorerMapping.PgrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// This is an m:1 relation to VesselComponent over PgrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				// VesselComponent.PgrId is the PK and the mapping's PgrId is the FK.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, HierarchyExplorerMappingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HierarchyExplorerMappingEntity", true);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Returns the relation to the sub type with the given name. HierarchyExplorerMappingEntity has no sub types.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the super type. HierarchyExplorerMappingEntity has no super type.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	
}

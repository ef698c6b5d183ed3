using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTypeGroup. </summary>
	public class VesselTypeGroupRelations
	{
		/// <summary>CTor</summary>
		public VesselTypeGroupRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTypeGroupEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// GetAllRelations adds one relation per property getter, so a relation added later
			// needs both a getter and a line here, or it stays out of this list.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetBidRequestEntityUsingVtgId);
			toReturn.Add(this.BudgetSfMappingVesTypeGroupEntityUsingVtgId);
			toReturn.Add(this.ElbLogBookSetupEntityUsingVtgId);
			toReturn.Add(this.VesselTypeDimensionGroupEntityUsingVtgId);
			toReturn.Add(this.VestypeEntityUsingVtgId);
			toReturn.Add(this.VesselWageGroupTypeEntityUsingVwgId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTypeGroupEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields: VesselTypeGroup.VtgId - BudgetBidRequest.VtgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingVtgId
		{
			get
			{
				// Each getter builds a new EntityRelation, so changes made to one returned
				// instance never affect another call. "BudgetBidRequests" is the navigator name
				// and has to match the collection member on VesselTypeGroupEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests", true);
				// VesselTypeGroup.VtgId is the PK side and BudgetBidRequest.VtgId the FK side; the
				// 1:n getters below follow the same pattern.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeGroupFields.VtgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.VtgId);
				// The true/false arguments pair with the PK and FK side in every getter; keep them
				// aligned with the field order when adding a relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTypeGroupEntity and BudgetSfMappingVesTypeGroupEntity over the 1:n relation they have, using the relation between the fields: VesselTypeGroup.VtgId - BudgetSfMappingVesTypeGroup.VtgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingVesTypeGroupEntityUsingVtgId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingVesTypeGroups", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeGroupFields.VtgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfMappingVesTypeGroupFields.VtgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesTypeGroupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTypeGroupEntity and ElbLogBookSetupEntity over the 1:n relation they have, using the relation between the fields: VesselTypeGroup.VtgId - ElbLogBookSetup.VtgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookSetupEntityUsingVtgId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbLogBookSetups", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeGroupFields.VtgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookSetupFields.VtgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTypeGroupEntity and VesselTypeDimensionGroupEntity over the 1:n relation they have, using the relation between the fields: VesselTypeGroup.VtgId - VesselTypeDimensionGroup.VtgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTypeDimensionGroupEntityUsingVtgId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTypeDimensionGroups", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeGroupFields.VtgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeDimensionGroupFields.VtgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeDimensionGroupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTypeGroupEntity and VestypeEntity over the 1:n relation they have, using the relation between the fields: VesselTypeGroup.VtgId - Vestype.VtgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtgId
		{
			get
			{
				// The navigator name is "Vestype", not a plural like the other 1:n relations; it
				// has to match the member name the entity uses for this collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vestype", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeGroupFields.VtgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTypeGroupEntity and VesselWageGroupTypeEntity over the m:1 relation they have, using the relation between the fields: VesselWageGroupType.VwgId - VesselTypeGroup.VwgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselWageGroupTypeEntityUsingVwgId
		{
			get
			{
				// Unlike the 1:n relations, the last constructor argument is false, and the field
				// pair below is ordered VesselWageGroupType.VwgId first, VesselTypeGroup.VwgId
				// second, because this entity holds the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselWageGroupType", false);
				// The first field passed is the PK side and the second the FK side; swapping them
				// would reverse the direction of the join and of syncing.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselWageGroupTypeFields.VwgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeGroupFields.VwgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", false);
				// This entity is on the FK side here, so it is looked up with true while the PK
				// side uses false, the opposite of the 1:n getters.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", true);
				return relation;
			}
		}
				
		#region Included Code

		#endregion
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation for relation with name 'subTypeEntityName'. If subTypeEntityName is not recognized, null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
#pragma warning disable 0612,0618
			// VesselTypeGroup has no subtypes in this hierarchy, so null is returned for any name,
			// including null or empty.
			return null;
#pragma warning restore 0612,0618
		}

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation for the relation with the SuperType this entity type is mapped on. If this entity is not part of a inheritance hierarchy, null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
#pragma warning disable 0612,0618
			// null means this entity is not mapped on a supertype; callers have to handle the null
			// rather than expect a relation.
			return null;
#pragma warning restore 0612,0618
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTypeGroupRelations
	{
		/// <summary>
		/// These are created once when the type initializes and then shared, which is why sync code
		/// reads them instead of calling the getters, since each getter call allocates a new
		/// relation. Each field has to stay matched to the getter with the same name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingVtgIdStatic = new VesselTypeGroupRelations().BudgetBidRequestEntityUsingVtgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingVesTypeGroupEntityUsingVtgIdStatic = new VesselTypeGroupRelations().BudgetSfMappingVesTypeGroupEntityUsingVtgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookSetupEntityUsingVtgIdStatic = new VesselTypeGroupRelations().ElbLogBookSetupEntityUsingVtgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTypeDimensionGroupEntityUsingVtgIdStatic = new VesselTypeGroupRelations().VesselTypeDimensionGroupEntityUsingVtgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtgIdStatic = new VesselTypeGroupRelations().VestypeEntityUsingVtgId;
		/// <summary>
		/// The m:1 relation has the wage group type as its PK side, so VesselTypeGroupEntity gets
		/// true for InheritanceInfoFkSideEntity here, the reverse of the 1:n relations above it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselWageGroupTypeEntityUsingVwgIdStatic = new VesselTypeGroupRelations().VesselWageGroupTypeEntityUsingVwgId;

		/// <summary>CTor</summary>
		static StaticVesselTypeGroupRelations()
		{
		}
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Factory class to produce the IEntityRelation objects for the entity VESSpecificAttributeEntity.</summary>
	public class VESSpecificAttributeRelations
	{
		/// <summary>CTor</summary>
		public VESSpecificAttributeRelations()
		{
		
		}

		/// <summary>Gets a list of all the relations.</summary>
		/// <returns>List of IEntityRelations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four relations are many-to-one: this attribute entity is always the FK side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(SecSubModuleEntityUsingSsmId);
			toReturn.Add(VesselEntityUsingVesId);
			toReturn.Add(VesselAttributeLookupEntityUsingVlkIdLookupCode);
			toReturn.Add(VesselManagementDetailEntityUsingWelnerenId);
			return toReturn;
		}

#pragma warning disable 1591 // Disable missing documentation. These methods are generated and will produce no value as there will be no documentation added.
		/// <summary>
		/// Links the attribute to a SecSubModule through SsmId.
		/// </summary>
		public virtual IEntityRelation SecSubModuleEntityUsingSsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SecSubModule", false);
				relation.AddEntityFieldPair(SecSubModuleFields.SsmId, VESSpecificAttributeFields.SsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESSpecificAttributeEntity", true);
				return relation;
			}
		}

		/// <summary>
		/// Each attribute row belongs to one Vessel through VesId.
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VESSpecificAttributeFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESSpecificAttributeEntity", true);
				return relation;
			}
		}

		/// <summary>
		/// The FK field VlkIdLookupCode joins to VlkId on the lookup. The two field names differ,
		/// so the pair has to be given explicitly rather than inferred from matching names.
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdLookupCode
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VESSpecificAttributeFields.VlkIdLookupCode);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESSpecificAttributeEntity", true);
				return relation;
			}
		}

		/// <summary>
		/// Links the attribute to VesselManagementDetail through WelnerenId.
		/// </summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselManagementDetail", false);
				relation.AddEntityFieldPair(VesselManagementDetailFields.WelnerenId, VESSpecificAttributeFields.WelnerenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESSpecificAttributeEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the InheritanceRelation object for the inheritance relation between the entity this relations object is for (or a subtype of that entity) and the entity passed using the name of the entity</summary>
		/// <param name="subTypeEntityName">Entityname of the subtype entity to build the inheritance relation to</param>
		/// <returns>The InheritanceRelation object for the relation requested</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so this returns null.
			return null;
		}

		/// <summary>Gets the InheritanceRelation object for the inheritance relation between the entity this relations object is for (as a subtype) and its supertype</summary>
		/// <returns>The InheritanceRelation object for the relation to the supertype, so from subtype to supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this always returns null.
			return null;
		}

		#region Included Code

		#endregion
	}
}

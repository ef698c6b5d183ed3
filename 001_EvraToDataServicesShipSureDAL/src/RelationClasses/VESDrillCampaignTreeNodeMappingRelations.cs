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
	/// <summary>Implements the relations factory for the entity: VESDrillCampaignTreeNodeMapping. </summary>
	public class VESDrillCampaignTreeNodeMappingRelations
	{
		/// <summary>CTor</summary>
		public VESDrillCampaignTreeNodeMappingRelations()
		{
		}

		/// <summary>Gets all relations of the VESDrillCampaignTreeNodeMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, so callers may change it without affecting
			// other callers. Its order follows the order of the Add calls below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclIdCategoy);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingDcdId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VESDrillCampaignTreeNodeMappingEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesDrillCampaignLookup.DclId - VESDrillCampaignTreeNodeMapping.DclIdCategoy
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignLookupEntityUsingDclIdCategoy
		{
			get
			{
				// Many-to-one: many tree node mappings point at one lookup row. The name
				// "VesDrillCampaignLookup" is the navigator on the mapping side, and false marks
				// this side as the foreign key holder rather than the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup", false);
				// The primary key field comes first and the foreign key field second. Swapping
				// them would join the columns the wrong way round. The foreign key column is
				// spelled DclIdCategoy and must match the generated field name exactly.
				relation.AddEntityFieldPair(VesDrillCampaignLookupFields.DclId, VESDrillCampaignTreeNodeMappingFields.DclIdCategoy);

				// The flag passed with each entity name is the reverse of the flag given to the
				// EntityRelation constructor. Here the lookup side is false and the mapping side
				// is true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDrillCampaignTreeNodeMappingEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VESDrillCampaignTreeNodeMappingEntity and VesDrillCampaignMaintainerEntity over the m:1 relation they have, using the relation between the fields:
		/// VesDrillCampaignMaintainer.DcdId - VESDrillCampaignTreeNodeMapping.DcdId
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdId
		{
			get
			{
				// Each get builds a new EntityRelation, so changing the returned object does not
				// alter later calls. Shared instances come from the static class below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignMaintainer", false);
				relation.AddEntityFieldPair(VesDrillCampaignMaintainerFields.DcdId, VESDrillCampaignTreeNodeMappingFields.DcdId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDrillCampaignTreeNodeMappingEntity", true);	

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
			// Null marks this entity as a leaf with no subtypes. The argument is never read.
			return null;
		}
		
		/// <summary>Gets the InheritanceInfoProvider object for the entity which represents the super type of this entity, recursively. Will always return 
		/// the InheritanceInfoProvider object of the top-most type in the hierarchy.</summary> 	
		/// <returns>the InheritanceInfoProvider object for the entity which represents the super type of this entity, or null if this entity isn't a subtype of another entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{	
			// Null means this entity has no supertype.
			return null;
		}
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVESDrillCampaignTreeNodeMappingRelations
	{
		/// <summary>
		/// These are built once per AppDomain, when the type is first used. Anything that changes
		/// them is seen by every user of these fields.
		/// </summary>
		internal static readonly IEntityRelation VesDrillCampaignLookupEntityUsingDclIdCategoyStatic = new VESDrillCampaignTreeNodeMappingRelations().VesDrillCampaignLookupEntityUsingDclIdCategoy;
		internal static readonly IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdIdStatic = new VESDrillCampaignTreeNodeMappingRelations().VesDrillCampaignMaintainerEntityUsingDcdId;

		/// <summary>CTor</summary>
		static StaticVESDrillCampaignTreeNodeMappingRelations()
		{
		}
	}
}

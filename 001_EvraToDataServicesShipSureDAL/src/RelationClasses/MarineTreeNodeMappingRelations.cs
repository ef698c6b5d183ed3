using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MarineTreeNodeMapping. </summary>
	public class MarineTreeNodeMappingRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are the relations for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations target VesselAttributeLookup through different fields, so each needs
			// its own name to be told apart.
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdCategoy);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdSourceType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the IEntityRelation object to the related entity named 'VesselAttributeLookup' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdCategoy
		{
			get
			{
				// VlkIdCategoy is kept as spelled, since it must match the generated field name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineTreeNodeMappingFields.VlkIdCategoy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineTreeNodeMappingEntity", true);
				return relation;
			}

		}
		/// <summary>Returns the IEntityRelation object to the related entity named 'VesselAttributeLookup' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdSourceType
		{
			get
			{
				// Named VesselAttributeLookup1 because the name VesselAttributeLookup is already
				// used by the category relation on this entity; renaming either would break code
				// that finds them by name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselAttributeLookup1", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineTreeNodeMappingFields.VlkIdSourceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineTreeNodeMappingEntity", true);
				return relation;
			}

		}
		#endregion

		/// <summary>Returns always null, as this object doesn't have subtype entities. </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns always null, as this object doesn't have a supertype entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMarineTreeNodeMappingRelations
	{
		/// <summary>
		/// Shared cached instances reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdCategoyStatic = new MarineTreeNodeMappingRelations().VesselAttributeLookupEntityUsingVlkIdCategoy;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdSourceTypeStatic = new MarineTreeNodeMappingRelations().VesselAttributeLookupEntityUsingVlkIdSourceType;
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MarineMaintainerAssociation. </summary>
	public class MarineMaintainerAssociationRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are the relations for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only one relation exists, through the association-type lookup value.
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdAssociationType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the IEntityRelation object to the related entity named 'VesselAttributeLookup' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdAssociationType
		{
			get
			{
				// VesselAttributeLookup owns the key; VlkIdAssociationType on this entity must
				// hold an existing VlkId for the join to match.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineMaintainerAssociationFields.VlkIdAssociationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineMaintainerAssociationEntity", true);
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
	internal static class StaticMarineMaintainerAssociationRelations
	{
		/// <summary>
		/// Shared single instance reused for syncing; treat it as read-only.
		/// </summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdAssociationTypeStatic = new MarineMaintainerAssociationRelations().VesselAttributeLookupEntityUsingVlkIdAssociationType;
	}
}

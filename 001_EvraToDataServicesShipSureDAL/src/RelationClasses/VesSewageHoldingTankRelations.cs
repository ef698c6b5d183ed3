using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesSewageHoldingTank. </summary>
	public class VesSewageHoldingTankRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="VesSewageHoldingTankRelations"/> class.</summary>
		public VesSewageHoldingTankRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all IEntityRelation objects, which are embedded in this factory, in an List. Usable for designer usage in return type descriptors.</summary>
		/// <remarks>Not usable at runtime.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
            // Both relations returned here are m:1, with this entity on the foreign-key side. A
            // new list is built on every call.
            return new List<IEntityRelation> { VesselEntityUsingVesId, VesselAttributeLookupEntityUsingVlkIdTankType };
		}
		
		/// <summary>Gets the m:1 relation between the VesSewageHoldingTank entity and the Vessel entity.</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			// The false argument marks this entity as the side that does not hold the primary key.
			// The navigator "Vessel" is singular because each tank refers to exactly one vessel.
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);				
				// The primary-key field comes first even though this entity owns the foreign key.
				// The pair order is always primary key, then foreign key.
				relation.AddEntityFieldPair(VesselFields.VesId, VesSewageHoldingTankFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// True is passed here because this entity is the foreign-key side. This is the
				// reverse of the 1:n relations, where the true flag sits on the primary-key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesSewageHoldingTankEntity", true);
				return relation; }
		}
		
		/// <summary>Gets the m:1 relation between the VesSewageHoldingTank entity and the VesselAttributeLookup entity.</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdTankType
		{
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);				
				// The tank-type column VlkIdTankType joins to VesselAttributeLookup's VlkId, even
				// though the two field names differ.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesSewageHoldingTankFields.VlkIdTankType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesSewageHoldingTankEntity", true);
				return relation; }
		}
		



		
		/// <summary>Returns a new IEntityRelation object, between VesSewageHoldingTankEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name in the inheritance hierarchy to return the relation object for.</param>
		/// <returns>Requested IEntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesSewageHoldingTankEntity and its super type entity in the inheritance hierarchy. This method can only be used in TargetPerEntityHierarchy inheritance hierarchies</summary>
		/// <returns>Requested IEntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no super type.
			return null;
		}
		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesSewageHoldingTankRelations
	{
		/// <summary>
		/// Each field is created once per application domain and shared from then on.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesSewageHoldingTankRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdTankTypeStatic = new VesSewageHoldingTankRelations().VesselAttributeLookupEntityUsingVlkIdTankType;

		/// <summary>CTor</summary>
		static StaticVesSewageHoldingTankRelations()
		{
		}
	}
}

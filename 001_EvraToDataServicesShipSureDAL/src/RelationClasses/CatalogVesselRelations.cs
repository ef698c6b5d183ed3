using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Holds shared relation instances of the entity: CatalogueVessel.</summary>
	internal static class StaticCatalogueVesselRelations
	{
		/// <summary>
		/// This field and the next one use the Catalogue spelling, while the relations class in
		/// this file is spelled Catalog; they must both name one class that exists with these
		/// property names, or static initialization fails to compile.
		/// </summary>
		internal static readonly IEntityRelation CatalogueHeaderEntityUsingCatIdStatic = new CatalogueVesselRelations().CatalogueHeaderEntityUsingCatId;
		/// <summary>
		/// Each static field holds one relation built once and shared, so callers must not change
		/// the field pairs or inheritance info on it.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CatalogueVesselRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCatalogueVesselRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CatalogVessel. </summary>
	public class CatalogVesselRelations
	{
		/// <summary>CTor</summary>
		public CatalogVesselRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogVesselEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so a caller may add to or remove from it without
			// changing what later calls return.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order here follows the order of the properties below; code that reads the list
			// by position depends on it.
			toReturn.Add(this.CatalogHeaderEntityUsingCatId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CatalogVesselEntity and CatalogHeaderEntity over the m:1 relation they have, using the relation between the fields: CatalogHeader.CatId - CatalogVessel.CatId</summary>
		public virtual IEntityRelation CatalogHeaderEntityUsingCatId
		{
			get
			{
				// The final false marks the related header as reached from the foreign key side,
				// which matches ManyToOne; setting it to true with this relation type would
				// describe the link backwards.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogHeader", false);
				// The pair order is primary key field first, then foreign key field; swapping them
				// would join the header's key to the wrong column.
				relation.AddEntityFieldPair(CatalogHeaderFields.CatId, CatalogVesselFields.CatId);
				// The true passed for the vessel side and the false for the header side tell the
				// inheritance lookup which end holds the foreign key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogVesselEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogVesselEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - CatalogVessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each get builds a new relation, so changes to one returned object never reach
				// the next caller.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CatalogVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogVesselEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null signals no subtype for any name, including a null or empty name.
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Holds shared relation instances of the entity: CatalogVessel.</summary>
	internal static class StaticCatalogVesselRelations
	{
		/// <summary>Returns a new IEntityRelation object, between CatalogVesselEntity and CatalogHeaderEntity over the m:1 relation they have, using the relation between the fields: CatalogHeader.CatId - CatalogVessel.CatId</summary>
		internal static readonly IEntityRelation CatalogHeaderEntityUsingCatIdStatic = new CatalogVesselRelations().CatalogHeaderEntityUsingCatId;

		/// <summary>Returns a new IEntityRelation object, between CatalogVesselEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - CatalogVessel.VesId</summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CatalogVesselRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCatalogVesselRelations()
		{
		}
	}
}

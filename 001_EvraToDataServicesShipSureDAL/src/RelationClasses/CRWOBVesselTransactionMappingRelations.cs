///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBVesselTransactionMapping. </summary>
	public class CRWOBVesselTransactionMappingRelations
	{
		/// <summary>CTor</summary>
		public CRWOBVesselTransactionMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CRWOBVesselTransactionMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, and each entry is a fresh relation object from
			// its getter, so callers may alter what they receive without affecting later calls.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdAccountType);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdTransactionType);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CRWOBVesselTransactionMappingEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBVesselTransactionMapping.OblIdAccountType - CRWOBAttributeLookup.OblId (m:1)
		/// </summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdAccountType
		{
			get	
			{
				// The name "CRWOBAttributeLookup" is the navigator on this entity that this
				// relation fills; the false flag marks it as not pointing to a collection.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBAttributeLookup", false);
				// The primary key side is given first and the foreign key side second; swapping
				// the pair would reverse the join direction.
				relation.AddEntityFieldPair(CRWOBAttributeLookupFields.OblId, CRWOBVesselTransactionMappingFields.OblIdAccountType);
				// The lookup entity is the primary key side here, so its inheritance info is
				// requested with the false flag, while the mapping entity on the foreign key side
				// gets true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBVesselTransactionMappingEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CRWOBVesselTransactionMappingEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBVesselTransactionMapping.OblIdTransactionType - CRWOBAttributeLookup.OblId (m:1)
		/// </summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionType
		{
			get	
			{
				// Both lookups join the same table on OblId, so this relation needs its own
				// navigator name, "CrwobattributeLookup1", to keep it apart from the account type
				// relation.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwobattributeLookup1", false);
				// Only the foreign key field differs from the account type relation;
				// OblIdTransactionType selects which lookup row is joined.
				relation.AddEntityFieldPair(CRWOBAttributeLookupFields.OblId, CRWOBVesselTransactionMappingFields.OblIdTransactionType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBVesselTransactionMappingEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CRWOBVesselTransactionMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBVesselTransactionMapping.VesId - Vessel.VesId (m:1)
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesId joins the vessel row, and many mapping rows may point to one vessel.
				relation.AddEntityFieldPair(VesselFields.VesId, CRWOBVesselTransactionMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBVesselTransactionMappingEntity", true);
				return relation;
			}
		}

		#endregion
	
		#region Custom Relations
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion		

		/// <summary>Returns a new IEntityRelation object, based on the passed in sub type enum value.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so every name, null included, falls through to the default
			// and yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which represents the relation from a subtype to a supertype.</summary>
		/// <returns>IEntityRelation instance if subtype/supertype relations are defined for the entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCRWOBVesselTransactionMappingRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and is then shared;
		/// unlike the instance getters, these never return a fresh object.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdAccountTypeStatic = new CRWOBVesselTransactionMappingRelations().CRWOBAttributeLookupEntityUsingOblIdAccountType;
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic = new CRWOBVesselTransactionMappingRelations().CRWOBAttributeLookupEntityUsingOblIdTransactionType;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CRWOBVesselTransactionMappingRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCRWOBVesselTransactionMappingRelations()
		{
		}
	}
}

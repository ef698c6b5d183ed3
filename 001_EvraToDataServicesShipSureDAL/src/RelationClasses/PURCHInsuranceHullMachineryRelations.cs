#pragma warning disable 1591
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: PURCHInsuranceHullMachinery. </summary>
	public class PURCHInsuranceHullMachineryRelations
	{
		/// <summary>CTor</summary>
		public PURCHInsuranceHullMachineryRelations()
		{
		}

		/// <summary>Gets all relations of the PURCHInsuranceHullMachineryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There are five separate many-to-one links to Company, one per foreign-key column,
			// plus one link to the vessel insurance. A query must pick the relation that matches
			// the column it joins on.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// All the Company relations join to the same Company.CmpId. Only the foreign-key
			// column on this entity differs between them.
			relations.Add(this.CompanyEntityUsingCmpIdHmlead);
			relations.Add(this.CompanyEntityUsingCmpIdIvlead);
			relations.Add(this.CompanyEntityUsingCmpIdLoHlead);
			relations.Add(this.CompanyEntityUsingCmpIdReInsured);
			relations.Add(this.CompanyEntityUsingCmpIdWarLead);
			relations.Add(this.PURCHVesselInsuranceEntityUsingPviId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHInsuranceHullMachineryEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PURCHInsuranceHullMachinery.CmpIdHmlead - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdHmlead
		{
			get
			{
				// The navigator "CompanyHMLead" keeps this link distinct from the other Company
				// links. Reusing a name that another relation uses would give two relations the
				// same navigator.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyHMLead", false);
				// The foreign-key column CmpIdHmlead is what separates this relation from its four
				// sibling Company relations.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdHmlead);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHInsuranceHullMachineryEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PURCHInsuranceHullMachinery.CmpIdIvlead - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdIvlead
		{
			get
			{
				// The navigator "CompanyIVLead" pairs only with the CmpIdIvlead column.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyIVLead", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdIvlead);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHInsuranceHullMachineryEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PURCHInsuranceHullMachinery.CmpIdLoHlead - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdLoHlead
		{
			get
			{
				// The navigator "CompanyLOHLead" pairs only with the CmpIdLoHlead column.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyLOHLead", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdLoHlead);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHInsuranceHullMachineryEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PURCHInsuranceHullMachinery.CmpIdReInsured - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdReInsured
		{
			get
			{
				// The navigator "CompanyReInsured" pairs only with the CmpIdReInsured column.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyReInsured", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdReInsured);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHInsuranceHullMachineryEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PURCHInsuranceHullMachinery.CmpIdWarLead - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdWarLead
		{
			get
			{
				// The navigator "CompanyWarLead" pairs only with the CmpIdWarLead column.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyWarLead", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdWarLead);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHInsuranceHullMachineryEntity and PURCHVesselInsuranceEntity over the m:1 relation they have, using the relation between the fields: PURCHInsuranceHullMachinery.PviId - PURCHVesselInsurance.PviId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHVesselInsuranceEntityUsingPviId
		{
			get
			{
				// This entity is the child of PURCHVesselInsurance and reaches it through PviId,
				// so the flag is false.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PURCHVesselInsurance", false);
				// The primary-key field PURCHVesselInsurance.PviId comes first and this entity's
				// PviId comes second.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHVesselInsuranceFields.PviId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.PviId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so the result is always null.
			return null;
		}
		
		/// <summary>Gets the super type relation for this entity.</summary>
		/// <returns>CS.LLBLGen.Pro.ORMSupportClasses.IEntityRelation for the relation to the super type of this entity, or null if there is no super type.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPURCHInsuranceHullMachineryRelations
	{
		/// <summary>
		/// Each of the five Company links has its own cached instance, so the links stay separate
		/// when shared. Collapsing them into one instance would lose the column that tells them
		/// apart.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdHmleadStatic = new PURCHInsuranceHullMachineryRelations().CompanyEntityUsingCmpIdHmlead;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdIvleadStatic = new PURCHInsuranceHullMachineryRelations().CompanyEntityUsingCmpIdIvlead;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdLoHleadStatic = new PURCHInsuranceHullMachineryRelations().CompanyEntityUsingCmpIdLoHlead;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdReInsuredStatic = new PURCHInsuranceHullMachineryRelations().CompanyEntityUsingCmpIdReInsured;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdWarLeadStatic = new PURCHInsuranceHullMachineryRelations().CompanyEntityUsingCmpIdWarLead;
		/// <summary>
		/// Like the other fields in this class, this instance is built once and then shared.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHVesselInsuranceEntityUsingPviIdStatic = new PURCHInsuranceHullMachineryRelations().PURCHVesselInsuranceEntityUsingPviId;

		/// <summary>CTor</summary>
		static StaticPURCHInsuranceHullMachineryRelations() { }
	}
}

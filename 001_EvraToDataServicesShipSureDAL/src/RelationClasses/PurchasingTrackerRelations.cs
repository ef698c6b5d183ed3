using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchasingTracker. </summary>
	public class PurchasingTrackerRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PurchasingTrackerRelations"/> class.</summary>
		public PurchasingTrackerRelations()
		{
		}

		#endregion

		/// <summary>Returns all IEntityRelation objects, which represent a 1:n or 1:1 relation between the entity this factory is for and any related entity</summary>
		/// <returns>List with all relations the entity this factory is for has.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations are returned, Company first, then Department. Each entry is a newly
			// built instance.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { CompanyEntityUsingCmpId, DepartmentEntityUsingDepId};
		}

		
		#region Class Property Declarations

		/// <summary>Returns the relation object, modelling the relation between the Company and the PurchasingTracker entity. Mapped onto: CmpId to CmpId.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			// Each read constructs a new relation, so repeated reads are not reference-equal;
			// StaticPurchasingTrackerRelations keeps a single reusable copy.
			get
			{
				// OneToOne with false: PurchasingTracker holds CmpId as the foreign key, so
				// Company is the primary key side, not the start entity. At most one tracker
				// relates to a given company through this link.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Company", false);
				// The Company field goes first as the primary key side and the tracker field
				// second; reversing the arguments would flip the join direction.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchasingTrackerFields.CmpId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchasingTrackerEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the Department and the PurchasingTracker entity. Mapped onto: DepId to DepId.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			// Built anew on every read, like the Company relation above.
			get
			{
				// Also OneToOne with the tracker as the foreign key side, keyed on DepId alone.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Department", false);
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchasingTrackerFields.DepId);
				// The "DepartmentEntity" name must match the entity on the primary key side of the
				// field pair above.
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchasingTrackerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchasingTrackerRelations
	{
		/// <summary>
		/// Each static field creates its own throwaway factory and keeps only the relation it
		/// reads. These are the instances reused for syncing.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new PurchasingTrackerRelations().CompanyEntityUsingCmpId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdStatic = new PurchasingTrackerRelations().DepartmentEntityUsingDepId;

		/// <summary>CTor</summary>
		static StaticPurchasingTrackerRelations()
		{
		}
	}
}

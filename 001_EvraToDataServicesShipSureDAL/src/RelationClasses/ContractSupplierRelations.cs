using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ContractSupplier. </summary>
	public class ContractSupplierRelations
	{
		public ContractSupplierRelations()
		{
		}

		/// <summary>Returns all relations of this entity</summary>		
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There is a single relation, to Company, and it is one-to-one rather than
			// many-to-one.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ContractSupplierEntity and CompanyEntity over the 1:1 relation they have, using the relation between the fields: ContractSupplier.CmpId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// OneToOne, so at most one ContractSupplier is expected for each Company through
				// CmpId; false means a single reference, not a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Company", false);
				// The pair is Company.CmpId as the primary key side and ContractSupplier.CmpId as
				// the foreign key side; in a one-to-one relation this order alone decides which
				// side is the parent.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ContractSupplierFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// ContractSupplier is flagged as the foreign key side, which means a Company must
				// exist before a ContractSupplier that points to it is saved.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContractSupplierEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ContractSupplierEntity and an entity of the passed type name, which is a subtype of this entity. The subtype has to be in an inheritance hierarchy and have this entity as the root of the hierarchy. Will return null if the passed sub type is unknown.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned for every name.
			return null;
		}

		/// <summary>Returns ALWAYS null, because ContractSupplier entity is the root of an inheritance hierarchy.</summary>
		/// <returns>null, because ContractSupplier entity is the root of an inheritance hierarchy.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticContractSupplierRelations
	{
		/// <summary>
		/// A shared one-to-one relation instance, reused internally for syncing, and created only
		/// once.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new ContractSupplierRelations().CompanyEntityUsingCmpId;

		/// <summary>CTor</summary>
		static StaticContractSupplierRelations()
		{
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PrlInvoiceMapping. 
	/// </summary>
	public partial class PrlInvoiceMappingRelations
	{
		/// <summary>CTor</summary>
		public PrlInvoiceMappingRelations()
		{
		}

		/// <summary>Gets all relations of the PrlInvoiceMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Returns a new one-element list per call; the invoice mapping only refers out to an
			// account source type.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AccountSourceTypeEntityUsingAstId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PrlInvoiceMappingEntity and AccountSourceTypeEntity over the m:1 relation they have, using the relation between the fields: PrlInvoiceMapping.AstId - AccountSourceType.AstId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountSourceTypeEntityUsingAstId
		{
			// Each read returns a new object; use StaticPrlInvoiceMappingRelations when one shared
			// instance is wanted.
			get
			{
				// ManyToOne with false: many invoice mappings point to one account source type,
				// and this entity holds the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountSourceType", false);
				// AccountSourceTypeFields.AstId is the primary-key side and is listed first, with
				// this entity's AstId second.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.AccountSourceTypeFields.AstId, DataServices.ShipSure.DAL.HelperClasses.PrlInvoiceMappingFields.AstId);
				// The related type is passed with false and this entity with true, the same
				// pattern as every m:1 relation in these files.
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountSourceTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlInvoiceMappingEntity", true);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this subtype to its supertype, or null if this entity class doesn't have a supertype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype for which the relation is for, to filter relations only for the given subtype or its supertype hierarchy</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: there is no supertype relation to add.
			return null;
		}
		
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this entity to its first level subtype relations, or null if it doesn't have subtypes.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: there are no subtype relations.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlInvoiceMappingRelations
	{
		/// <summary>
		/// Built once on first use of the type and then reused for all internal callers.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountSourceTypeEntityUsingAstIdStatic = new PrlInvoiceMappingRelations().AccountSourceTypeEntityUsingAstId;

	}
}

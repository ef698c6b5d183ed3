namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceTemplateString. </summary>
	public class InvoiceTemplateStringRelations
	{
		/// <summary>CTor</summary>
		public InvoiceTemplateStringRelations() { }
		/// <summary>Gets all relations of the InvoiceTemplateStringEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// There is one m:1 link, to the company entity, through CoyId.
			toReturn.Add(this.AcccompanyEntityUsingCoyId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceTemplateStringEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields: InvoiceTemplateString.CoyId - Acccompany.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// Many template strings may belong to one company. The navigator name keeps the
				// triple "c" spelling, and it must match the entity type name exactly.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// PK first: the company's CoyId, then the template string's CoyId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemplateStringFields.CoyId);

				// The lookup string uses the same spelling as the entity type. Altering it means
				// no inheritance info is found.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemplateStringEntity", true);

				return relation;
			}
		}
		/// <summary>Retrieves the related entity of type 'InvoiceTemplateStringEntity' which is related to subTypeEntityName. Used for GetSubtypeRelation() only</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>IEntityRelation to subtype Entity. If the subtype isn't found or the passed in entity isn't a supertype, Null is returned.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance, so this returns null for any name.
			return null;
		}

		/// <summary>Retrieves the related entity of type 'InvoiceTemplateStringEntity' which is the super type of the passed in entity type.</summary>
		/// <returns>IEntityRelation which is the relation to the super type of the passed in entity type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceTemplateStringRelations
	{
		/// <summary>
		/// This is the shared relation instance used during syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new InvoiceTemplateStringRelations().AcccompanyEntityUsingCoyId;

		/// <summary>CTor</summary>
		static StaticInvoiceTemplateStringRelations()
		{
		}
	}
}

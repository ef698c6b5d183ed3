namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceStatusCode. </summary>
	public class InvoiceStatusCodeRelations
	{
		/// <summary>CTor</summary>
		public InvoiceStatusCodeRelations() { }
		/// <summary>Gets all relations of the InvoiceStatusCodeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// There are two 1:n relations from the status code, each keyed on SciId.
			toReturn.Add(this.InvoiceHeaderEntityUsingInhStatus);
			toReturn.Add(this.PURCHDisputeInvoiceReasonEntityUsingSciId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceStatusCodeEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: InvoiceStatusCode.SciId - InvoiceHeader.InhStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingInhStatus
		{
			get
			{
				// The header's foreign key is InhStatus, not a field named SciId. The join
				// therefore pairs differently named columns.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaders", true);
				// PK first: InvoiceStatusCode.SciId is matched against InvoiceHeader.InhStatus.
				// Renaming either field means updating this pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceStatusCodeFields.SciId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhStatus);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceStatusCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceStatusCodeEntity and PURCHDisputeInvoiceReasonEntity over the 1:n relation they have, using the relation between the fields: InvoiceStatusCode.SciId - PURCHDisputeInvoiceReason.SciId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHDisputeInvoiceReasonEntityUsingSciId
		{
			get
			{
				// True makes the status code the PK side. The dispute reasons refer to it through
				// their own SciId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PURCHDisputeInvoiceReasons", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceStatusCodeFields.SciId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHDisputeInvoiceReasonFields.SciId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceStatusCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHDisputeInvoiceReasonEntity", false);

				return relation;
			}
		}
		/// <summary>Retrieves the related entity of type 'InvoiceStatusCodeEntity' which is related to subTypeEntityName. Used for GetSubtypeRelation() only</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>IEntityRelation to subtype Entity. If the subtype isn't found or the passed in entity isn't a supertype, Null is returned.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance, so this returns null for any subtype name.
			return null;
		}

		/// <summary>Retrieves the related entity of type 'InvoiceStatusCodeEntity' which is the super type of the passed in entity type.</summary>
		/// <returns>IEntityRelation which is the relation to the super type of the passed in entity type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceStatusCodeRelations
	{
		/// <summary>
		/// Each static field creates a throwaway factory just to read one relation. The result is
		/// cached for the life of the AppDomain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingInhStatusStatic = new InvoiceStatusCodeRelations().InvoiceHeaderEntityUsingInhStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHDisputeInvoiceReasonEntityUsingSciIdStatic = new InvoiceStatusCodeRelations().PURCHDisputeInvoiceReasonEntityUsingSciId;

		/// <summary>CTor</summary>
		static StaticInvoiceStatusCodeRelations()
		{
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoicePreCodeGroupMember. </summary>
	public class InvoicePreCodeGroupMemberRelations
	{
		/// <summary>CTor</summary>
		public InvoicePreCodeGroupMemberRelations() { }
		/// <summary>Gets all relations of the InvoicePreCodeGroupMemberEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of this list follows the order of the properties below. Every relation
			// exposed as a property must be added here, or whole-graph operations will not see it.
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvId);
			toReturn.Add(this.InvoicePreCodeGroupEntityUsingIpcId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoicePreCodeGroupMemberEntity and InvoiceHeaderTemporaryEntity over the 1:1 relation they have, using the relation between the fields: InvoicePreCodeGroupMember.InvId - InvoiceHeaderTemporary.InvId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// The string is the navigator name on this entity, and false marks this entity as
				// the foreign-key side. Renaming the navigator elsewhere without renaming it here
				// breaks prefetch and sync.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeaderTemporary", false);
				// The primary-key field must come first and the foreign-key field second. Swapping
				// them inverts the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoicePreCodeGroupMemberFields.InvId);

				// The entity names are looked up by string. A misspelt name yields no inheritance
				// info rather than a compile error.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoicePreCodeGroupMemberEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoicePreCodeGroupMemberEntity and InvoicePreCodeGroupEntity over the m:1 relation they have, using the relation between the fields: InvoicePreCodeGroupMember.IpcId - InvoicePreCodeGroup.IpcId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoicePreCodeGroupEntityUsingIpcId
		{
			get
			{
				// The member holds IpcId as a foreign key, so this entity is the non-PK side of
				// the pair and the relation is typed m:1.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoicePreCodeGroup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoicePreCodeGroupFields.IpcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoicePreCodeGroupMemberFields.IpcId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoicePreCodeGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoicePreCodeGroupMemberEntity", true);

				return relation;
			}
		}
		/// <summary>Retrieves the related entity of type 'InvoicePreCodeGroupMemberEntity' which is related to subTypeEntityName. Used for GetSubtypeRelation() only</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>IEntityRelation to subtype Entity. If the subtype isn't found or the passed in entity isn't a supertype, Null is returned.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null means this entity takes part in no inheritance hierarchy, so there is no
			// subtype relation for any name passed in.
			return null;
		}

		/// <summary>Retrieves the related entity of type 'InvoicePreCodeGroupMemberEntity' which is the super type of the passed in entity type.</summary>
		/// <returns>IEntityRelation which is the relation to the super type of the passed in entity type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null tells callers there is no supertype to join to.
			return null;
		}
		
		

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoicePreCodeGroupMemberRelations
	{
		/// <summary>
		/// This field is built once, on the first access to the static class. It holds a separate
		/// instance from the ones the property getters create on each call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoicePreCodeGroupMemberRelations().InvoiceHeaderTemporaryEntityUsingInvId;
		/// <summary>
		/// These static instances are shared across all callers, so nothing should change their
		/// field pairs or inheritance info after creation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoicePreCodeGroupEntityUsingIpcIdStatic = new InvoicePreCodeGroupMemberRelations().InvoicePreCodeGroupEntityUsingIpcId;

		/// <summary>CTor</summary>
		static StaticInvoicePreCodeGroupMemberRelations()
		{
		}
	}
}

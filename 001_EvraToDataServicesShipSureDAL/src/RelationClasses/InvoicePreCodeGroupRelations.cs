namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoicePreCodeGroup. </summary>
	public class InvoicePreCodeGroupRelations
	{
		/// <summary>CTor</summary>
		public InvoicePreCodeGroupRelations() { }
		/// <summary>Gets all relations of the InvoicePreCodeGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the inverse of the member-side relation over IpcId. Both sides must name the
			// same field pair to keep the two navigators in sync.
			toReturn.Add(this.InvoicePreCodeGroupMemberEntityUsingIpcId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoicePreCodeGroupEntity and InvoicePreCodeGroupMemberEntity over the 1:n relation they have, using the relation between the fields: InvoicePreCodeGroup.IpcId - InvoicePreCodeGroupMember.IpcId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoicePreCodeGroupMemberEntityUsingIpcId
		{
			get
			{
				// True marks the group as the primary-key side. The plural name is the collection
				// navigator that holds the member entities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoicePreCodeGroupMembers", true);
				// PK field first: group IpcId to member IpcId, the same pair as the member side
				// uses.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoicePreCodeGroupFields.IpcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoicePreCodeGroupMemberFields.IpcId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoicePreCodeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoicePreCodeGroupMemberEntity", false);

				return relation;
			}
		}
		/// <summary>Retrieves the related entity of type 'InvoicePreCodeGroupEntity' which is related to subTypeEntityName. Used for GetSubtypeRelation() only</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>IEntityRelation to subtype Entity. If the subtype isn't found or the passed in entity isn't a supertype, Null is returned.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance, so null is returned for every subtype name.
			return null;
		}

		/// <summary>Retrieves the related entity of type 'InvoicePreCodeGroupEntity' which is the super type of the passed in entity type.</summary>
		/// <returns>IEntityRelation which is the relation to the super type of the passed in entity type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoicePreCodeGroupRelations
	{
		/// <summary>
		/// This is the cached copy used for syncing. The getter builds a fresh relation object on
		/// every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoicePreCodeGroupMemberEntityUsingIpcIdStatic = new InvoicePreCodeGroupRelations().InvoicePreCodeGroupMemberEntityUsingIpcId;

		/// <summary>CTor</summary>
		static StaticInvoicePreCodeGroupRelations()
		{
		}
	}
}

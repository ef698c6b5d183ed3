namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnxmlTagAttribute. </summary>
	public class FnxmlTagAttributeRelations
	{
		/// <summary>CTor</summary>
		public FnxmlTagAttributeRelations()
		{
		}

		/// <summary>Gets all relations of the FnxmlTagAttributeEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// An attribute row links only to its parent mapped payment tag through MptId.
			toReturn.Add(this.FnmappedPaymentTagEntityUsingMptId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object 'FnmappedPaymentTagEntityUsingMptId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnmappedPaymentTagEntityUsingMptId
		{
			get	
			{
			    // Many attribute rows point at one payment tag. "FnmappedPaymentTag" is the
			    // single-entity property, and false marks the fk side as the start.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnmappedPaymentTag", false);
				// The pk field of the payment tag comes first, then the attribute's own MptId
				// foreign key.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnmappedPaymentTagFields.MptId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnxmlTagAttributeFields.MptId);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnmappedPaymentTagEntity", false);
                // The attribute entity is the starting side, so it gets true and the payment tag
                // gets false.
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnxmlTagAttributeEntity", true);
				return toReturn;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, between FnxmlTagAttributeEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so null is returned for any name.
			return null;
		}

		/// <summary>Returns the IEntityRelation object, which represents the relation with the supertype. Returns null if there is no supertype for this hierarchy.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnxmlTagAttributeRelations
	{
		/// <summary>
		/// Built once and shared for internal syncing, unlike the getter, which builds a new object
		/// on each call.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnmappedPaymentTagEntityUsingMptIdStatic = new FnxmlTagAttributeRelations().FnmappedPaymentTagEntityUsingMptId;

		/// <summary>CTor</summary>
		static StaticFnxmlTagAttributeRelations()
		{
		}
	}
}

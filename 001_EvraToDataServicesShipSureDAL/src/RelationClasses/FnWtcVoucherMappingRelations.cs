namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnWtcVoucherMapping. </summary>
	public class FnWtcVoucherMappingRelations
	{
		/// <summary>CTor</summary>
		public FnWtcVoucherMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FnWtcVoucherMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the reverse of the certificate-to-mapping relation; both must pair the WtcId
			// fields in the same order.
			toReturn.Add(this.FnWithholdingTaxCertDetEntityUsingWtcId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object 'FnWithholdingTaxCertDetEntityUsingWtcId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnWithholdingTaxCertDetEntityUsingWtcId
		{
			get	
			{
			    // Many mapping rows refer to one certificate. false marks that this relation
			    // starts from the fk side.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnWithholdingTaxCertDet", false);
				// The pk field comes first even though this entity holds the foreign key.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnWithholdingTaxCertDetFields.WtcId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnWtcVoucherMappingFields.WtcId);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnWithholdingTaxCertDetEntity", false);
                // The mapping entity starts the relation here, so it gets true and the certificate
                // gets false.
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnWtcVoucherMappingEntity", true);
				return toReturn;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, between FnWtcVoucherMappingEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype hierarchy exists, so null is always returned.
			return null;
		}

		/// <summary>Returns the IEntityRelation object, which represents the relation with the supertype. Returns null if there is no supertype for this hierarchy.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnWtcVoucherMappingRelations
	{
		/// <summary>
		/// A single instance, built at type initialisation and shared for syncing.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnWithholdingTaxCertDetEntityUsingWtcIdStatic = new FnWtcVoucherMappingRelations().FnWithholdingTaxCertDetEntityUsingWtcId;

		/// <summary>CTor</summary>
		static StaticFnWtcVoucherMappingRelations()
		{
		}
	}
}

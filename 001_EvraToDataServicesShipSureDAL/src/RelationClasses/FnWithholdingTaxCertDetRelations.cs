namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnWithholdingTaxCertDet. </summary>
	public class FnWithholdingTaxCertDetRelations
	{
		/// <summary>CTor</summary>
		public FnWithholdingTaxCertDetRelations()
		{
		}

		/// <summary>Gets all relations of the FnWithholdingTaxCertDetEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// A certificate detail links only to its voucher mappings, through WtcId.
			toReturn.Add(this.FnWtcVoucherMappingEntityUsingWtcId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object 'FnWtcVoucherMappingEntityUsingWtcId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnWtcVoucherMappingEntityUsingWtcId
		{
			get	
			{
			    // One certificate has many voucher mapping rows. The pk side starts the relation,
			    // shown by the true flag and the collection name "FnWtcVoucherMappings".
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnWtcVoucherMappings", true);
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnWithholdingTaxCertDetFields.WtcId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnWtcVoucherMappingFields.WtcId);
                // true marks the certificate as the side this relation begins from; the mapping
                // entity gets false.
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnWithholdingTaxCertDetEntity", true);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnWtcVoucherMappingEntity", false);
				return toReturn;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, between FnWithholdingTaxCertDetEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is always returned.
			return null;
		}

		/// <summary>Returns the IEntityRelation object, which represents the relation with the supertype. Returns null if there is no supertype for this hierarchy.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnWithholdingTaxCertDetRelations
	{
		/// <summary>
		/// Created once and reused for syncing. Callers that need their own copy should use the
		/// getter.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnWtcVoucherMappingEntityUsingWtcIdStatic = new FnWithholdingTaxCertDetRelations().FnWtcVoucherMappingEntityUsingWtcId;

		/// <summary>CTor</summary>
		static StaticFnWithholdingTaxCertDetRelations()
		{
		}
	}
}

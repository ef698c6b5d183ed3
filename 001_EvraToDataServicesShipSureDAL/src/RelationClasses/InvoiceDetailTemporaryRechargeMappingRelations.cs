namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceDetailTemporaryRechargeMapping. </summary>
	public class InvoiceDetailTemporaryRechargeMappingRelations
	{
		/// <summary>CTor</summary>
		public InvoiceDetailTemporaryRechargeMappingRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceDetailTemporaryRechargeMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.InvoiceDetailRechargeEntityUsingIdrId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailTemporaryRechargeMappingEntity and InvoiceDetailRechargeEntity over the 1:1 relation they have, using the relation between the fields: InvoiceDetailRecharge.IdrId - InvoiceDetailTemporaryRechargeMapping.IdrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailRechargeEntityUsingIdrId
		{
			get
			{
				// This is the FK side of the 1:1 whose PK side is
				// InvoiceDetailTemporaryRechargeMappingEntityUsingIdrId in
				// InvoiceDetailRechargeRelations, so the flag is false here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceDetailRecharge", false);
				// Both ends use IdrId; the PK side field InvoiceDetailRecharge.IdrId still has to
				// come first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.IdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailTemporaryRechargeMappingFields.IdrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryRechargeMappingEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Returns a new IEntityRelation object which represents the 1:1 relation which the entity of the type passed in represents to this entity, or Null if that relation doesn't exist.</summary>
		/// <param name="subTypeEntityName">The name of the entity to retrieve the subtype relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because there is no subtype to resolve.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object which represents the 1:1 super type relation for this entity, or null if not available.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static access class for IEntityRelation instances.</summary>
	internal static class StaticInvoiceDetailTemporaryRechargeMappingRelations
	{
		/// <summary>
		/// One shared instance, built once; changing it affects every query that uses it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailRechargeEntityUsingIdrIdStatic = new InvoiceDetailTemporaryRechargeMappingRelations().InvoiceDetailRechargeEntityUsingIdrId;

	}
}

using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNRechargeRecoverySupportingDoc. </summary>
	public class FNRechargeRecoverySupportingDocRelations
	{
		/// <summary>CTor</summary>
		public FNRechargeRecoverySupportingDocRelations()
		{
		}

		/// <summary>Gets all relations of the FNRechargeRecoverySupportingDocEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Holds every relation this entity takes part in, one entry per navigator; add a new
			// relation here as well or code that walks all relations will not see it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingRsdInvId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between FNRechargeRecoverySupportingDocEntity and InvoiceHeaderTemporaryEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - FNRechargeRecoverySupportingDoc.RsdInvId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingRsdInvId
		{
			get
			{
				// Many rows here point to one temporary invoice header; "InvoiceHeaderTemporary"
				// is the navigator name on this entity and false marks this side as not the
				// primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceHeaderTemporary", false);
				// The primary-key field goes first and the foreign-key field second; swapping them
				// would make the join run from the wrong side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNRechargeRecoverySupportingDocFields.RsdInvId);
				// The strings passed here must match the entity names exactly; the boolean differs
				// between the two sides and mirrors the flag given to the relation above.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNRechargeRecoverySupportingDocEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included code


		#endregion
	}
}

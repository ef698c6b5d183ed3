namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwNTBRReason. </summary>
	public class CrwNTBRReasonRelations
	{
		/// <summary>CTor</summary>
		public CrwNTBRReasonRelations()
		{
		}

		/// <summary>Gets all relations of the CrwNTBRReasonEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Useful for database maintenance tasks concerning entity relations.</remarks>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Two of these relations are the same self-reference seen from both ends.
			// CrwNTBRReasonEntityUsingNtnParentId is the parent's collection of children, and
			// CrwNTBRReasonEntityUsingNtnIdNtnParentId is the child's link to its parent.
			toReturn.Add(this.CrwNTBRReasonEntityUsingNtnParentId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.CrwNTBRReasonEntityUsingNtnIdNtnParentId);
			toReturn.Add(this.CrwNTBRReasonTypeEntityUsingNtbId);
			toReturn.Add(this.CrwReEmployStatusEntityUsingCrsId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwNTBRReasonEntity and CrwNTBRReasonEntity over the 1:n relation they have, using the relation between the fields: CrwNTBRReason.NtnId - CrwNTBRReason.NtnParentId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwNTBRReasonEntityUsingNtnParentId
		{
			get
			{
				// This is a self-relation: NtnId is the PK and NtnParentId is the FK on the same
				// entity. "Crwntbrreasons" names the children collection. A row whose NtnParentId
				// is null has no parent in this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Crwntbrreasons", true);
				// Both fields come from CrwNTBRReasonFields; the PK side is NtnId and the FK side
				// is NtnParentId, in that order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.NtnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.NtnParentId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", true);
				// The PK flag is true and the FK flag false, marking the parent end as the start
				// of this 1:n view.
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwNTBRReasonEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrwNTBRReason.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// CrwId links each reason to a crew member; many reasons may reference the same
				// CrewPersonalDetail row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.CrwId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwNTBRReasonEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields: CrwNTBRReason.SetId - CrewServiceDetail.SetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// SetId ties the reason to one service-detail record, which is separate from the
				// crew link through CrwId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.SetId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwNTBRReasonEntity and CrwNTBRReasonEntity over the m:1 relation they have, using the relation between the fields: CrwNTBRReason.NtnId - CrwNTBRReason.NtnParentId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwNTBRReasonEntityUsingNtnIdNtnParentId
		{
			get
			{
				// This uses the same field pair as the 1:n relation above but from the child end:
				// "Crwntbrreason" is the single parent property. It must stay consistent with
				// "Crwntbrreasons" so both ends sync together.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Crwntbrreason", false);
				// The PK field is still listed first (NtnId, then NtnParentId), even though this
				// relation starts from the FK side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.NtnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.NtnParentId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", false);
				// The flags are reversed from the 1:n version above: false for the PK end and true
				// for the FK end, because here the child is the owning side.
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwNTBRReasonEntity and CrwNTBRReasonTypeEntity over the m:1 relation they have, using the relation between the fields: CrwNTBRReason.NtbId - CrwNTBRReasonType.NtbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwNTBRReasonTypeEntityUsingNtbId
		{
			get
			{
				// NtbId links the reason to its CrwNTBRReasonType lookup row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwNTBRReasonType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonTypeFields.NtbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.NtbId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwNTBRReasonEntity and CrwReEmployStatusEntity over the m:1 relation they have, using the relation between the fields: CrwNTBRReason.CrsId - CrwReEmployStatus.CrsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwReEmployStatusEntityUsingCrsId
		{
			get
			{
				// "CrwReEmployStatu" must match the property name on CrwNTBRReasonEntity exactly
				// as written, or the relation cannot be resolved for syncing.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwReEmployStatu", false);
				// CrsId is the PK on CrwReEmployStatus and the FK on this entity.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwReEmployStatusFields.CrsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.CrsId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReEmployStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
		#region Included Code

		#endregion
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: FnfundReqFltVesMapping. </summary>
	public class FnfundReqFltVesMappingRelations
	{
		/// <summary>CTor</summary>
		public FnfundReqFltVesMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FnfundReqFltVesMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds the three one-to-many child collections keyed on FrmId first, then
			// the two many-to-one parents (the request detail and the vessel management detail).
			// This makes the mapping row the hub between one request detail, one vessel, and its
			// item, balance and budget rows.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FnfrdetVesExtraordinaryItemEntityUsingFrmId);
			toReturn.Add(this.FnfundReqInvBalanceDetailEntityUsingFrmId);
			toReturn.Add(this.FnfundReqVesBudgetDetailEntityUsingFrmId);
			toReturn.Add(this.FnfundRequestDetailEntityUsingFrdId);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between <see cref="FnfundReqFltVesMappingEntity"/> and <see cref="FnfrdetVesExtraordinaryItemEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// Fn_fundReq_FltVes_Mapping.FRM_ID - Fnfrdet_Ves_Extraordinary_Items.FRM_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfrdetVesExtraordinaryItemEntityUsingFrmId
		{
			get
			{
				// This is the parent side of the extraordinary items relation. One mapping row
				// owns many items through FrmId, and the "FnfrdetVesExtraordinaryItems" collection
				// is filled from them.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnfrdetVesExtraordinaryItems", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqFltVesMappingFields.FrmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfrdetVesExtraordinaryItemFields.FrmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfrdetVesExtraordinaryItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="FnfundReqFltVesMappingEntity"/> and <see cref="FnfundReqInvBalanceDetailEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// Fn_fundReq_FltVes_Mapping.FRM_ID - Fn_fundReq_Inv_Balance_Detail.FRM_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundReqInvBalanceDetailEntityUsingFrmId
		{
			get
			{
				// The balance detail rows hang off the mapping row by the same FrmId key as the
				// items, so changing the type or value of FrmId affects all three child
				// collections.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnfundReqInvBalanceDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqFltVesMappingFields.FrmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqInvBalanceDetailFields.FrmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqInvBalanceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="FnfundReqFltVesMappingEntity"/> and <see cref="FnfundReqVesBudgetDetailEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// Fn_fundReq_FltVes_Mapping.FRM_ID - Fn_fundReq_Ves_Budget_Detail.FRM_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundReqVesBudgetDetailEntityUsingFrmId
		{
			get
			{
				// The budget detail rows are the third child collection on FrmId, with the same
				// direction and inheritance flags as the other two.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnfundReqVesBudgetDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqFltVesMappingFields.FrmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqVesBudgetDetailFields.FrmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqVesBudgetDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="FnfundRequestDetailEntity"/> and <see cref="FnfundReqFltVesMappingEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// Fn_fundRequest_Detail.FRD_ID - Fn_fundReq_FltVes_Mapping.FRD_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundRequestDetailEntityUsingFrdId
		{
			get
			{
				// Many mapping rows can share one request detail through FrdId; the navigator here
				// is singular and this is not the starting side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnfundRequestDetail", false);
				// The request detail's FrdId is the primary key and the mapping's FrdId the
				// foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundRequestDetailFields.FrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqFltVesMappingFields.FrdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundRequestDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="VesselManagementDetailEntity"/> and <see cref="FnfundReqFltVesMappingEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// Vessel_Management_Detail.WELNEREN_ID - Fn_fundReq_FltVes_Mapping.WELNEREN_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				// Each mapping row points to one vessel management detail through WelnerenId, which
				// ties a fund request line to a specific vessel management record.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselManagementDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqFltVesMappingFields.WelnerenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Relations

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Gets the InheritanceRelation object, which represents an inheritance relation between supertype 'superTypeEntityName' and
		/// subtype 'subTypeEntityName'. Will return null if the subtype isn't a subtype of the passed supertype or if the 
		/// supertype doesn't have a inheritance relation.</summary>
		/// <param name="subTypeEntityName">the name of the subtype entity</param>
		/// <returns>An InheritanceRelation object which represents an inheritance relation between the passed in super/subtype combo. Will return null if the subtype isn't a subtype of the passed supertype or if the
		/// supertype doesn't have a inheritance relation.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: no inheritance is mapped.
			return null;
		}
		/// <summary>Gets the InheritanceRelation object, which represents an inheritance relation between the entity and his supertype.
		/// Will return null if the entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</summary>
		/// <returns>InheritanceRelation object representing the inheritance relation between this entity and his supertype. Will return null if the
		/// entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: no supertype.
			return null;
		}
		#endregion
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: FnfrdetVesExtraordinaryItem. </summary>
	public class FnfrdetVesExtraordinaryItemRelations
	{
		/// <summary>CTor</summary>
		public FnfrdetVesExtraordinaryItemRelations()
		{
		}

		/// <summary>Gets all relations of the FnfrdetVesExtraordinaryItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Only the parent mapping is related; extraordinary items have no child relations.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FnfundReqFltVesMappingEntityUsingFrmId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between <see cref="FnfundReqFltVesMappingEntity"/> and <see cref="FnfrdetVesExtraordinaryItemEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// Fn_fundReq_FltVes_Mapping.FRM_ID - Fnfrdet_Ves_Extraordinary_Items.FRM_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundReqFltVesMappingEntityUsingFrmId
		{
			get
			{
				// Each extraordinary item belongs to one fleet/vessel mapping row through FrmId.
				// This is the reverse of the one-to-many relation defined in the
				// FnfundReqFltVesMappingRelations file.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnfundReqFltVesMapping", false);
				// The mapping's FrmId is the primary key and the item's FrmId the foreign key; the
				// order must match the one-to-many definition.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqFltVesMappingFields.FrmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfrdetVesExtraordinaryItemFields.FrmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfrdetVesExtraordinaryItemEntity", true);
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
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnfrdetVesExtraordinaryItemRelations
	{
		/// <summary>
		/// Built once and shared for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundReqFltVesMappingEntityUsingFrmIdStatic = new FnfrdetVesExtraordinaryItemRelations().FnfundReqFltVesMappingEntityUsingFrmId;

		/// <summary>CTor</summary>
		static StaticFnfrdetVesExtraordinaryItemRelations()
		{
		}
	}
}

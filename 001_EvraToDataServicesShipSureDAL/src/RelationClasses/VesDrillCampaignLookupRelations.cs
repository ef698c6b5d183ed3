namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesDrillCampaignLookup. </summary>
	public class VesDrillCampaignLookupRelations
	{
		/// <summary>CTor</summary>
		public VesDrillCampaignLookupRelations()
		{
		}

		/// <summary>Gets all relations of the VesDrillCampaignLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without affecting other
			// callers. It holds 16 relations in the same order as the properties below. The
			// self-referencing lookup pair appears twice: once as 1:n in the middle of the list
			// and once as m:1 at the end.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AUDITDrillCampaignMaintainerLogEntityUsingDclId);
			toReturn.Add(this.VesDrillCampaignCrewListEntityUsingDclIdParticipantType);
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingDclIdCategory);
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingDclIdType);
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingDclIdGroup);
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingDclIdStatus);
			toReturn.Add(this.VesDrillCampaignHistoryEntityUsingDclIdStatus);
			toReturn.Add(this.VesDrillCampaignHistoryEntityUsingDclIdResult);
			// This is the parent-to-children side of the self-reference on DclParentId. The
			// child-to-parent side is added last.
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclParentId);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingDclIdCategory);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingDclIdStatus);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingDclIdType);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingDclIdGroup);
			toReturn.Add(this.VesDrillCampaignRescheduledEntityUsingDclIdStatus);
			toReturn.Add(this.VESDrillCampaignTreeNodeMappingEntityUsingDclIdCategoy);
			// This is the only m:1 relation in the list. Every other entry starts from the lookup
			// as the PK side.
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclIdDclParentId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and AUDITDrillCampaignMaintainerLogEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - AUDITDrillCampaignMaintainerLog.DclId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AUDITDrillCampaignMaintainerLogEntityUsingDclId
		{
			get
			{
				// The getter builds a new EntityRelation on every read, so two reads never return
				// the same object. The third argument set to true marks the lookup, the entity
				// this relation starts from, as the PK side. The string is the name of the
				// navigator that holds the related audit log rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AUDITDrillCampaignMaintainerLogs", true);
				// The PK field DclId comes first and the FK field second. Each other getter pairs
				// the same DclId with a different foreign key column on the related entity.
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AUDITDrillCampaignMaintainerLogFields.DclId));

				// The lookup entity is looked up with true and the related entity with false,
				// matching the PK-side flag given to the constructor. The shown code never stores
				// a result for later, so the singleton is asked again on every read.
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AUDITDrillCampaignMaintainerLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignCrewListEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignCrewList.DclIdParticipantType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignCrewListEntityUsingDclIdParticipantType
		{
			get
			{
				// The lookup row acts as the participant type of crew list rows. The join is on
				// DclIdParticipantType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignCrewLists", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignCrewListFields.DclIdParticipantType));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignDetailEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignDetail.DclIdCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDclIdCategory
		{
			get
			{
				// This is the first of four 1:n relations from the lookup to
				// VesDrillCampaignDetailEntity. The same lookup table supplies the detail's
				// category, type, group and status.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignDetails", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.DclIdCategory));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignDetailEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignDetail.DclIdType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDclIdType
		{
			get
			{
				// The trailing underscore keeps this name different from
				// "VesDrillCampaignDetails", which the category relation also uses for
				// VesDrillCampaignDetailEntity. Each navigator name has to be unique within this
				// entity, so renaming one of them to match another would make two relations
				// collide.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignDetails_", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.DclIdType));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignDetailEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignDetail.DclIdGroup</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDclIdGroup
		{
			get
			{
				// The "1" suffix tells the group relation apart from the category, type and status
				// relations to the same detail entity. The four names are
				// "VesDrillCampaignDetails", "VesDrillCampaignDetails_",
				// "VesDrillCampaignDetails1" and "VesDrillCampaignDetails2".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignDetails1", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.DclIdGroup));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignDetailEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignDetail.DclIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDclIdStatus
		{
			get
			{
				// The "2" suffix marks the status relation. The navigator names are how each of
				// the four detail foreign keys (category, type, group and status) gets its own
				// collection on the lookup entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignDetails2", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.DclIdStatus));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignHistoryEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignHistory.DclIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignHistoryEntityUsingDclIdStatus
		{
			get
			{
				// The history relations join on DclIdStatus and DclIdResult, so a single lookup
				// row can be referenced both as a status and as a result.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignHistories", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignHistoryFields.DclIdStatus));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignHistoryEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignHistory.DclIdResult</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignHistoryEntityUsingDclIdResult
		{
			get
			{
				// The trailing underscore keeps the result relation apart from the status
				// relation. Both point at VesDrillCampaignHistoryEntity, and the status relation
				// uses "VesDrillCampaignHistories".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignHistories_", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignHistoryFields.DclIdResult));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignLookupEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignLookup.DclParentId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclParentId
		{
			get
			{
				// This is the 1:n side of the self-reference. One parent lookup row owns every
				// lookup row whose DclParentId equals its DclId. "VesDrillCampaignLookups" names
				// the children collection, and the m:1 getter at the end of the class is its
				// counterpart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignLookups", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclParentId));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignMaintainerEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignMaintainer.DclIdCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDclIdCategory
		{
			get
			{
				// The maintainer entity refers to the lookup four times, through its category,
				// status, type and group columns. Each of these gets its own relation and
				// navigator name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignMaintainers", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DclIdCategory));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignMaintainerEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignMaintainer.DclIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDclIdStatus
		{
			get
			{
				// The suffixes "_", "__" and "1" on the maintainer names tell the status, type and
				// group relations apart from the category relation. All four target
				// VesDrillCampaignMaintainerEntity, so every name has to stay unique.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignMaintainers_", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DclIdStatus));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignMaintainerEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignMaintainer.DclIdType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDclIdType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignMaintainers__", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DclIdType));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignMaintainerEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignMaintainer.DclIdGroup</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDclIdGroup
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignMaintainers1", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DclIdGroup));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignRescheduledEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignRescheduled.DclIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignRescheduledEntityUsingDclIdStatus
		{
			get
			{
				// The rescheduled entity refers to the lookup only through its status column, so
				// this relation needs no suffix on its name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignRescheduleds", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignRescheduledFields.DclIdStatus));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VESDrillCampaignTreeNodeMappingEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VESDrillCampaignTreeNodeMapping.DclIdCategoy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDrillCampaignTreeNodeMappingEntityUsingDclIdCategoy
		{
			get
			{
				// The related field name DclIdCategoy is used exactly as it is spelt in
				// VESDrillCampaignTreeNodeMappingFields. It has to keep that spelling to match the
				// generated field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESDrillCampaignTreeNodeMappings", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDrillCampaignTreeNodeMappingFields.DclIdCategoy));

				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDrillCampaignTreeNodeMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignLookupEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignLookup.DclId - VesDrillCampaignLookup.DclParentId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdDclParentId
		{
			get
			{
				// The third argument is false here because this relation starts from the FK side:
				// a child lookup points to its single parent through DclParentId. That is the
				// reverse of the self-referencing 1:n relation above, which uses the same two
				// fields. "VesDrillCampaignLookup" is the singular name of the parent navigator on
				// the child entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup", false);
				// The field pair is still given as PK then FK (DclId, then DclParentId) even
				// though this relation starts from the FK side. Swapping the order would make the
				// join read the parent's id from the wrong column.
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId), (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclParentId));

				// The inheritance info flags are swapped compared with every 1:n getter in this
				// class: false on the PK side and true on the FK side. They must stay in line with
				// the false start-side flag passed to the constructor.
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a collection of IEntityRelation objects which represents the relation between the main type and the subType. If both types aren't in an inheritance hierarchy, the returned collection will be empty.</summary>
		/// <param name="subTypeEntityName">string which contains the name of the subType entity in the hierarchy</param>
		/// <returns>the DataRelation object representing the relationship between the 2 entities in the inheritance hierarchy</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation foundRelation = null;
			return foundRelation;
		}
		
		/// <summary>Gets the inheritance relation object which represents the relation between the main type and a subtype if the passed in enum value is a supertype. If the enum value isn't representing a supertype in an inheritance hierarchy, the method will return null. Otherwise it will return an IEntityRelation object </summary>
		/// <returns>null if the passed in enum value is represents a type which is not a supertype in an inheritance hierarchy, otherwise the IEntityRelation object, which represents the relation between the main type represented by the enum value and a subtype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesDrillCampaignLookupRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AUDITDrillCampaignMaintainerLogEntityUsingDclIdStatic = new VesDrillCampaignLookupRelations().AUDITDrillCampaignMaintainerLogEntityUsingDclId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignCrewListEntityUsingDclIdParticipantTypeStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignCrewListEntityUsingDclIdParticipantType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDclIdCategoryStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignDetailEntityUsingDclIdCategory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDclIdTypeStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignDetailEntityUsingDclIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDclIdGroupStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignDetailEntityUsingDclIdGroup;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDclIdStatusStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignDetailEntityUsingDclIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignHistoryEntityUsingDclIdStatusStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignHistoryEntityUsingDclIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignHistoryEntityUsingDclIdResultStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignHistoryEntityUsingDclIdResult;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclParentIdStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignLookupEntityUsingDclParentId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDclIdCategoryStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignMaintainerEntityUsingDclIdCategory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDclIdStatusStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignMaintainerEntityUsingDclIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDclIdTypeStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignMaintainerEntityUsingDclIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDclIdGroupStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignMaintainerEntityUsingDclIdGroup;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignRescheduledEntityUsingDclIdStatusStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignRescheduledEntityUsingDclIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDrillCampaignTreeNodeMappingEntityUsingDclIdCategoyStatic = new VesDrillCampaignLookupRelations().VESDrillCampaignTreeNodeMappingEntityUsingDclIdCategoy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdDclParentIdStatic = new VesDrillCampaignLookupRelations().VesDrillCampaignLookupEntityUsingDclIdDclParentId;


		/// <summary>CCtor</summary>
		static StaticVesDrillCampaignLookupRelations()
		{
		}
	}
}

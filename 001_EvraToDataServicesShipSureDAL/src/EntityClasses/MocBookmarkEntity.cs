using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MocBookmark'.
	/// </summary>
	[Serializable]
	public class MocBookmarkEntity : CommonEntityBase
	{
		private BookmarkLookupEntity _bookmarkLookup;
		private MocHazardEntity _mocHazard;
		private MocRiskAssessmentEntity _mocRiskAssessment;
		private RiskAssessmentHazardsEntity _riskAssessmentHazard;
		private RiskAssessmentVesselEntity _riskAssessmentVessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// Starts empty, and nothing here adds a rule, so ValidateThis only checks errors already
        /// recorded on the entity.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
        private bool _isValid;

		/// <summary>
		/// The custom property tables are built once per type, before any instance exists, and the
		/// static getters hand out these shared instances.
		/// </summary>
		static MocBookmarkEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MocBookmarkEntity() : base("MocBookmarkEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MocBookmarkEntity(IEntityFields2 fields) : base("MocBookmarkEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MocBookmarkEntity</param>
		public MocBookmarkEntity(IValidator validator) : base("MocBookmarkEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mobId">PK value for MocBookmark which data should be fetched into this MocBookmark object</param>
		public MocBookmarkEntity(System.String mobId) : base("MocBookmarkEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value on a new, empty entity. Nothing is fetched here.
			this.MobId = mobId;
		}

		/// <summary> CTor</summary>
		/// <param name="mobId">PK value for MocBookmark which data should be fetched into this MocBookmark object</param>
		/// <param name="validator">The custom validator object for this MocBookmarkEntity</param>
		public MocBookmarkEntity(System.String mobId, IValidator validator) : base("MocBookmarkEntity")
		{
			InitClassEmpty(validator, null);
			this.MobId = mobId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MocBookmarkEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the related entities were never written by
			// GetObjectData, so nothing is read back here and the navigators stay null. The check
			// must match the one in GetObjectData, or GetValue will ask for missing entries.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_bookmarkLookup = (BookmarkLookupEntity)info.GetValue("_bookmarkLookup", typeof(BookmarkLookupEntity));
				if(_bookmarkLookup!=null)
				{
					// Event handlers are not serialized, so each restored related entity has its
					// AfterSave handler attached again here.
					_bookmarkLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocHazard = (MocHazardEntity)info.GetValue("_mocHazard", typeof(MocHazardEntity));
				if(_mocHazard!=null)
				{
					_mocHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocRiskAssessment = (MocRiskAssessmentEntity)info.GetValue("_mocRiskAssessment", typeof(MocRiskAssessmentEntity));
				if(_mocRiskAssessment!=null)
				{
					_mocRiskAssessment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentHazard = (RiskAssessmentHazardsEntity)info.GetValue("_riskAssessmentHazard", typeof(RiskAssessmentHazardsEntity));
				if(_riskAssessmentHazard!=null)
				{
					_riskAssessmentHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)info.GetValue("_riskAssessmentVessel", typeof(RiskAssessmentVesselEntity));
				if(_riskAssessmentVessel!=null)
				{
					_riskAssessmentVessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after all five related entities are restored, so the fixup sees the
				// whole graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching navigator so it cannot point to an
			// entity whose key no longer matches. It signals the related side but does not reset
			// the foreign key, because the caller just set it.
			switch((MocBookmarkFieldIndex)fieldIndex)
			{
				case MocBookmarkFieldIndex.BklId:
					DesetupSyncBookmarkLookup(true, false);
					break;
				case MocBookmarkFieldIndex.MohId:
					DesetupSyncMocHazard(true, false);
					break;
				case MocBookmarkFieldIndex.MrkId:
					DesetupSyncMocRiskAssessment(true, false);
					break;
				case MocBookmarkFieldIndex.RahId:
					DesetupSyncRiskAssessmentHazard(true, false);
					break;
				case MocBookmarkFieldIndex.RavId:
					DesetupSyncRiskAssessmentVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BookmarkLookup":
					this.BookmarkLookup = (BookmarkLookupEntity)entity;
					break;
				case "MocHazard":
					this.MocHazard = (MocHazardEntity)entity;
					break;
				case "MocRiskAssessment":
					this.MocRiskAssessment = (MocRiskAssessmentEntity)entity;
					break;
				case "RiskAssessmentHazard":
					this.RiskAssessmentHazard = (RiskAssessmentHazardsEntity)entity;
					break;
				case "RiskAssessmentVessel":
					this.RiskAssessmentVessel = (RiskAssessmentVesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name yields an empty collection and does not throw.
			switch(fieldName)
			{
				case "BookmarkLookup":
					toReturn.Add(Relations.BookmarkLookupEntityUsingBklId);
					break;
				case "MocHazard":
					toReturn.Add(Relations.MocHazardEntityUsingMohId);
					break;
				case "MocRiskAssessment":
					toReturn.Add(Relations.MocRiskAssessmentEntityUsingMrkId);
					break;
				case "RiskAssessmentHazard":
					toReturn.Add(Relations.RiskAssessmentHazardsEntityUsingRahId);
					break;
				case "RiskAssessmentVessel":
					toReturn.Add(Relations.RiskAssessmentVesselEntityUsingRavId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BookmarkLookup":
					SetupSyncBookmarkLookup(relatedEntity);
					break;
				case "MocHazard":
					SetupSyncMocHazard(relatedEntity);
					break;
				case "MocRiskAssessment":
					SetupSyncMocRiskAssessment(relatedEntity);
					break;
				case "RiskAssessmentHazard":
					SetupSyncRiskAssessmentHazard(relatedEntity);
					break;
				case "RiskAssessmentVessel":
					SetupSyncRiskAssessmentVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BookmarkLookup":
					// Detaching through the relation also resets the matching foreign key field.
					// Only the related side is not signalled, because that side started the call.
					DesetupSyncBookmarkLookup(false, true);
					break;
				case "MocHazard":
					DesetupSyncMocHazard(false, true);
					break;
				case "MocRiskAssessment":
					DesetupSyncMocRiskAssessment(false, true);
					break;
				case "RiskAssessmentHazard":
					DesetupSyncRiskAssessmentHazard(false, true);
					break;
				case "RiskAssessmentVessel":
					DesetupSyncRiskAssessmentVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_bookmarkLookup!=null)
			{
				toReturn.Add(_bookmarkLookup);
			}
			if(_mocHazard!=null)
			{
				toReturn.Add(_mocHazard);
			}
			if(_mocRiskAssessment!=null)
			{
				toReturn.Add(_mocRiskAssessment);
			}
			if(_riskAssessmentHazard!=null)
			{
				toReturn.Add(_riskAssessmentHazard);
			}
			if(_riskAssessmentVessel!=null)
			{
				toReturn.Add(_riskAssessmentVessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted bookmark does not carry its related graph along.
				info.AddValue("_bookmarkLookup", (!this.MarkedForDeletion?_bookmarkLookup:null));
				info.AddValue("_mocHazard", (!this.MarkedForDeletion?_mocHazard:null));
				info.AddValue("_mocRiskAssessment", (!this.MarkedForDeletion?_mocRiskAssessment:null));
				info.AddValue("_riskAssessmentHazard", (!this.MarkedForDeletion?_riskAssessmentHazard:null));
				info.AddValue("_riskAssessmentVessel", (!this.MarkedForDeletion?_riskAssessmentVessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MocBookmarkRelations().GetAllRelations();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MocBookmarkRelations Relations { get { return new MocBookmarkRelations(); } }
		/// <summary> Gets the custom properties for this entity type. The returned hashtable contains custom properties for the whole entity when used with GetEntityCustomProperty(string): key is custom property name and value is the custom property value. Custom properties are user defined values on the entity level to store additional information which is not part of the entity's model, like UI hints.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		/// <summary> Returns a prefetch path element which can be used for eager loading of the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathBookmarkLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BookmarkLookupEntityFactory))), (IEntityRelation)GetRelationsForField("BookmarkLookup")[0], (int)DAL.EntityType.MocBookmarkEntity, (int)DAL.EntityType.BookmarkLookupEntity, 0, null, null, null, null, "BookmarkLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Returns a prefetch path element which can be used for eager loading of the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathMocHazard { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))), (IEntityRelation)GetRelationsForField("MocHazard")[0], (int)DAL.EntityType.MocBookmarkEntity, (int)DAL.EntityType.MocHazardEntity, 0, null, null, null, null, "MocHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Returns a prefetch path element which can be used for eager loading of the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathMocRiskAssessment { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("MocRiskAssessment")[0], (int)DAL.EntityType.MocBookmarkEntity, (int)DAL.EntityType.MocRiskAssessmentEntity, 0, null, null, null, null, "MocRiskAssessment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Returns a prefetch path element which can be used for eager loading of the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentHazard { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentHazardsEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentHazard")[0], (int)DAL.EntityType.MocBookmarkEntity, (int)DAL.EntityType.RiskAssessmentHazardsEntity, 0, null, null, null, null, "RiskAssessmentHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Returns a prefetch path element which can be used for eager loading of the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVessel")[0], (int)DAL.EntityType.MocBookmarkEntity, (int)DAL.EntityType.RiskAssessmentVesselEntity, 0, null, null, null, null, "RiskAssessmentVessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the custom properties hashtable per field. Per fieldname a hashtable is available with per name a custom value. Custom properties are user defined values per field to store additional field information which is not part of the entity's model, like UI hints. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The BklId property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.String BklId
		{
			get { return (System.String)GetValue((int)MocBookmarkFieldIndex.BklId, true); }
			set { SetValue((int)MocBookmarkFieldIndex.BklId, value); }
		}

		/// <summary> The MobCreatedBy property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.String MobCreatedBy
		{
			get { return (System.String)GetValue((int)MocBookmarkFieldIndex.MobCreatedBy, true); }
			set { SetValue((int)MocBookmarkFieldIndex.MobCreatedBy, value); }
		}

		/// <summary> The MobCreatedOn property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.DateTime MobCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MocBookmarkFieldIndex.MobCreatedOn, true); }
			set { SetValue((int)MocBookmarkFieldIndex.MobCreatedOn, value); }
		}

		/// <summary> The MobDeleted property of the Entity MocBookmark<br/><br/></summary>
		public virtual Nullable<System.Boolean> MobDeleted
		{
			// Unlike the other getters, this one passes false, so MobDeleted can come back as null
			// and is not swapped for a default value.
			get { return (Nullable<System.Boolean>)GetValue((int)MocBookmarkFieldIndex.MobDeleted, false); }
			set { SetValue((int)MocBookmarkFieldIndex.MobDeleted, value); }
		}

		/// <summary> The MobId property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.String MobId
		{
			get { return (System.String)GetValue((int)MocBookmarkFieldIndex.MobId, true); }
			set { SetValue((int)MocBookmarkFieldIndex.MobId, value); }
		}

		/// <summary> The MobUpdatedBy property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.String MobUpdatedBy
		{
			get { return (System.String)GetValue((int)MocBookmarkFieldIndex.MobUpdatedBy, true); }
			set { SetValue((int)MocBookmarkFieldIndex.MobUpdatedBy, value); }
		}

		/// <summary> The MobUpdatedOn property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.DateTime MobUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocBookmarkFieldIndex.MobUpdatedOn, true); }
			set { SetValue((int)MocBookmarkFieldIndex.MobUpdatedOn, value); }
		}

		/// <summary> The MobUpdatedSite property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.String MobUpdatedSite
		{
			get { return (System.String)GetValue((int)MocBookmarkFieldIndex.MobUpdatedSite, true); }
			set { SetValue((int)MocBookmarkFieldIndex.MobUpdatedSite, value); }
		}

		/// <summary> The MohId property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.String MohId
		{
			get { return (System.String)GetValue((int)MocBookmarkFieldIndex.MohId, true); }
			set { SetValue((int)MocBookmarkFieldIndex.MohId, value); }
		}

		/// <summary> The MrkId property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.String MrkId
		{
			get { return (System.String)GetValue((int)MocBookmarkFieldIndex.MrkId, true); }
			set { SetValue((int)MocBookmarkFieldIndex.MrkId, value); }
		}

		/// <summary> The RahId property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.String RahId
		{
			get { return (System.String)GetValue((int)MocBookmarkFieldIndex.RahId, true); }
			set { SetValue((int)MocBookmarkFieldIndex.RahId, value); }
		}

		/// <summary> The RavId property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.String RavId
		{
			get { return (System.String)GetValue((int)MocBookmarkFieldIndex.RavId, true); }
			set { SetValue((int)MocBookmarkFieldIndex.RavId, value); }
		}

		/// <summary> The Rowguid property of the Entity MocBookmark<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocBookmarkFieldIndex.Rowguid, true); }
			set { SetValue((int)MocBookmarkFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BookmarkLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BookmarkLookupEntity BookmarkLookup
		{
			get { return _bookmarkLookup; }
			// While deserializing, the field is wired directly and skips the navigator logic,
			// which would otherwise notify the other side and touch the foreign keys during
			// restore.
			set { if(IsDeserializing) { SetupSyncBookmarkLookup(value);	} else {
					SetSingleRelatedEntityNavigator(value, "MocBookmarks", "BookmarkLookup", _bookmarkLookup, true);
				}}
		}

		/// <summary> Gets / sets related entity of type 'MocHazardEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MocHazardEntity MocHazard
		{
			get { return _mocHazard; }
			set { if(IsDeserializing) { SetupSyncMocHazard(value);	} else {
					SetSingleRelatedEntityNavigator(value, "MocBookmarks", "MocHazard", _mocHazard, true);
				}}
		}

		/// <summary> Gets / sets related entity of type 'MocRiskAssessmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MocRiskAssessmentEntity MocRiskAssessment
		{
			get { return _mocRiskAssessment; }
			set { if(IsDeserializing) { SetupSyncMocRiskAssessment(value);	} else {
					SetSingleRelatedEntityNavigator(value, "MocBookmarks", "MocRiskAssessment", _mocRiskAssessment, true);
				}}
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentHazardsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentHazardsEntity RiskAssessmentHazard
		{
			get { return _riskAssessmentHazard; }
			set { if(IsDeserializing) { SetupSyncRiskAssessmentHazard(value);	} else {
					SetSingleRelatedEntityNavigator(value, "MocBookmarks", "RiskAssessmentHazard", _riskAssessmentHazard, true);
				}}
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentVesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentVesselEntity RiskAssessmentVessel
		{
			get { return _riskAssessmentVessel; }
			set { if(IsDeserializing) { SetupSyncRiskAssessmentVessel(value);	} else {
					SetSingleRelatedEntityNavigator(value, "MocBookmarks", "RiskAssessmentVessel", _riskAssessmentVessel, true);
				}}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)DAL.EntityType.MocBookmarkEntity; }
		}
		
		/// <summary>The RelationInfoBookmarkLookup relation object holds all information required to create a predicate expression (filter) for this relation using it as a foreign key in a relation. This predicate can be used to filter related elements when fetching a Many-1 or 1-1 related element.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBookmarkLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current BklId, so the predicate shows the key as it is at
			// call time, not as it was fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BookmarkLookupFields.BklId, null, ComparisonOperator.Equal, this.BklId));
			return bucket;
		}
		/// <summary>The RelationInfoMocHazard relation object holds all information required to create a predicate expression (filter) for this relation using it as a foreign key in a relation. This predicate can be used to filter related elements when fetching a Many-1 or 1-1 related element.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocHazardFields.MohId, null, ComparisonOperator.Equal, this.MohId));
			return bucket;
		}
		/// <summary>The RelationInfoMocRiskAssessment relation object holds all information required to create a predicate expression (filter) for this relation using it as a foreign key in a relation. This predicate can be used to filter related elements when fetching a Many-1 or 1-1 related element.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocRiskAssessment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocRiskAssessmentFields.MrkId, null, ComparisonOperator.Equal, this.MrkId));
			return bucket;
		}
		/// <summary>The RelationInfoRiskAssessmentHazard relation object holds all information required to create a predicate expression (filter) for this relation using it as a foreign key in a relation. This predicate can be used to filter related elements when fetching a Many-1 or 1-1 related element.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentHazardsFields.RahId, null, ComparisonOperator.Equal, this.RahId));
			return bucket;
		}
		/// <summary>The RelationInfoRiskAssessmentVessel relation object holds all information required to create a predicate expression (filter) for this relation using it as a foreign key in a relation. This predicate can be used to filter related elements when fetching a Many-1 or 1-1 related element.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Creates a new EntityFactory instance which is capable of constructing new entity objects for this entity type, used by the DataAccessAdapter when it has to construct new entities</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory));
		}
		/// <summary>Adds the member collections which are list-based, to the collectionsQueue, so they will be available after a save for re-use.</summary>
		/// <param name="collectionsQueue">Queue to enqueue entity collections with into for reuse after save.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from the collectionsQueue the member collections which are entity collections, so they can be used when a save is performed.</summary>
		/// <param name="collectionsQueue">Queue to dequeue entity collections from after save.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member 'entity list' queues.</summary>
		/// <returns>true if this entity has populated member queues for lists of entities to update / delete</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity list queues.</summary>
		/// <param name="collectionsQueue">entity collections queue, which are lists, used for reuse after a save</param>
		/// <param name="requiredQueue">required collections queue. Is passed along but is not polled / filled. Is used by some types, like schema info, when performing a save action for a hierarchy.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the data of the related entities of this entity, in an easy to access dictionary form. The key is the name of the member variable of this entity which references the related entity/entities.</summary>
		/// <returns>Dictionary with per relation the related entity objects or related entity collections, with the relation name as the key.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData() 
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();	
			toReturn.Add("BookmarkLookup", _bookmarkLookup);
			toReturn.Add("MocHazard", _mocHazard);
			toReturn.Add("MocRiskAssessment", _mocRiskAssessment);
			toReturn.Add("RiskAssessmentHazard", _riskAssessmentHazard);
			toReturn.Add("RiskAssessmentVessel", _riskAssessmentVessel);
			
			return toReturn;
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty table is created per field name. A name added to the entity must also be
			// added here, or looking it up in FieldsCustomProperties throws KeyNotFoundException.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MobCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MobCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MobDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MobId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MobUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MobUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MobUpdatedSite", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _bookmarkLookup</summary>
		private void DesetupSyncBookmarkLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _bookmarkLookup, new PropertyChangedEventHandler( OnBookmarkLookupPropertyChanged ), "BookmarkLookup", DAL.RelationClasses.StaticMocBookmarkRelations.BookmarkLookupEntityUsingBklIdStatic, true, signalRelatedEntity, "MocBookmarks", resetFKFields, new int[] { (int)MocBookmarkFieldIndex.BklId } );		
			_bookmarkLookup = null;
		}
		
		/// <summary>setups the sync logic for member _bookmarkLookup</summary>
		private void SetupSyncBookmarkLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns at once, which avoids a detach and
			// reattach and the notifications they cause.
			if(_bookmarkLookup==relatedEntity)
			{
				return;
			}
			// The previous entity is detached first, and its foreign key is reset, before the new
			// one is stored. Sync info never points at two entities at once.
			DesetupSyncBookmarkLookup(true, true);
			_bookmarkLookup = (BookmarkLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _bookmarkLookup, new PropertyChangedEventHandler( OnBookmarkLookupPropertyChanged ), "BookmarkLookup", DAL.RelationClasses.StaticMocBookmarkRelations.BookmarkLookupEntityUsingBklIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">Object which fired the event</param>
		/// <param name="e">contains the name of the property which changed its value.</param>
		private void OnBookmarkLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _mocHazard</summary>
		private void DesetupSyncMocHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocHazard, new PropertyChangedEventHandler( OnMocHazardPropertyChanged ), "MocHazard", DAL.RelationClasses.StaticMocBookmarkRelations.MocHazardEntityUsingMohIdStatic, true, signalRelatedEntity, "MocBookmarks", resetFKFields, new int[] { (int)MocBookmarkFieldIndex.MohId } );		
			_mocHazard = null;
		}
		
		/// <summary>setups the sync logic for member _mocHazard</summary>
		private void SetupSyncMocHazard(IEntityCore relatedEntity)
		{
			if(_mocHazard==relatedEntity)
			{
				return;
			}
			DesetupSyncMocHazard(true, true);
			_mocHazard = (MocHazardEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocHazard, new PropertyChangedEventHandler( OnMocHazardPropertyChanged ), "MocHazard", DAL.RelationClasses.StaticMocBookmarkRelations.MocHazardEntityUsingMohIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">Object which fired the event</param>
		/// <param name="e">contains the name of the property which changed its value.</param>
		private void OnMocHazardPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _mocRiskAssessment</summary>
		private void DesetupSyncMocRiskAssessment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocRiskAssessment, new PropertyChangedEventHandler( OnMocRiskAssessmentPropertyChanged ), "MocRiskAssessment", DAL.RelationClasses.StaticMocBookmarkRelations.MocRiskAssessmentEntityUsingMrkIdStatic, true, signalRelatedEntity, "MocBookmarks", resetFKFields, new int[] { (int)MocBookmarkFieldIndex.MrkId } );		
			_mocRiskAssessment = null;
		}
		
		/// <summary>setups the sync logic for member _mocRiskAssessment</summary>
		private void SetupSyncMocRiskAssessment(IEntityCore relatedEntity)
		{
			if(_mocRiskAssessment==relatedEntity)
			{
				return;
			}
			DesetupSyncMocRiskAssessment(true, true);
			_mocRiskAssessment = (MocRiskAssessmentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocRiskAssessment, new PropertyChangedEventHandler( OnMocRiskAssessmentPropertyChanged ), "MocRiskAssessment", DAL.RelationClasses.StaticMocBookmarkRelations.MocRiskAssessmentEntityUsingMrkIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">Object which fired the event</param>
		/// <param name="e">contains the name of the property which changed its value.</param>
		private void OnMocRiskAssessmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _riskAssessmentHazard</summary>
		private void DesetupSyncRiskAssessmentHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", DAL.RelationClasses.StaticMocBookmarkRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, signalRelatedEntity, "MocBookmarks", resetFKFields, new int[] { (int)MocBookmarkFieldIndex.RahId } );		
			_riskAssessmentHazard = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentHazard</summary>
		private void SetupSyncRiskAssessmentHazard(IEntityCore relatedEntity)
		{
			if(_riskAssessmentHazard==relatedEntity)
			{
				return;
			}
			DesetupSyncRiskAssessmentHazard(true, true);
			_riskAssessmentHazard = (RiskAssessmentHazardsEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", DAL.RelationClasses.StaticMocBookmarkRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">Object which fired the event</param>
		/// <param name="e">contains the name of the property which changed its value.</param>
		private void OnRiskAssessmentHazardPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _riskAssessmentVessel</summary>
		private void DesetupSyncRiskAssessmentVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", DAL.RelationClasses.StaticMocBookmarkRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, signalRelatedEntity, "MocBookmarks", resetFKFields, new int[] { (int)MocBookmarkFieldIndex.RavId } );		
			_riskAssessmentVessel = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentVessel</summary>
		private void SetupSyncRiskAssessmentVessel(IEntityCore relatedEntity)
		{
			if(_riskAssessmentVessel==relatedEntity)
			{
				return;
			}
			DesetupSyncRiskAssessmentVessel(true, true);
			_riskAssessmentVessel = (RiskAssessmentVesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", DAL.RelationClasses.StaticMocBookmarkRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">Object which fired the event</param>
		/// <param name="e">contains the name of the property which changed its value.</param>
		private void OnRiskAssessmentVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MocBookmarkEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. New fields are created only
			// when none are given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets or sets the IsValidEntity property of the entity. It is true if it is valid, false if not.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
				// The event is raised only when the value actually changes, so repeating the same
				// result stays silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Validates the current entity, using entity validation and field validation.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error message, and null or empty means the field passes. A
			// failing rule records the error under its key and raises PropertyChanged so bound
			// views refresh. A rule that passes does not clear an error recorded earlier.
			foreach (var kvp in _validationRules)
			{
				var error = kvp.Value();
				if (!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(kvp.Key, error, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is decided by all recorded per-field errors, not only by those from the
			// rules just run. Any error set before, for example through
			// SetRelatedEntityFieldError, keeps the entity invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		/// <summary>
		/// Walks every field name and matches audit columns by suffix, not by exact name, so any
		/// field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a
		/// column to drop the suffix silently stops it being audited.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the global ServiceLocator, so ServiceLocator.Current
			// must be configured before any save that audits. When ByPassAutoAuditing is true this
			// line is never reached.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var auditRelevantFieldNames = Fields.GetFieldNames();
			foreach (var fieldName in auditRelevantFieldNames)
			{
				//Do creation audit logging..
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						var userId = contextUserService.GetCurrentUser().UserId;
						// A null user id leaves the field at its previous value instead of
						// clearing it. A new entity can then reach the database with no creator
						// set.
						if (userId != null)
						{
							this.Fields[fieldName].CurrentValue = userId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time from DateTime.Now, not UTC, so the values depend
						// on the time zone of the machine doing the save.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

                //do update audit logging.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // Looks up the current user a second time for the update field. The context
                    // service is resolved once per call, but GetCurrentUser runs once for each
                    // matching field.
                    var userId = contextUserService.GetCurrentUser().UserId;
                    if (userId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
			}
		}

		/// <summary>
		/// When set to true, will not do autoauditing on updates of the object.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Runs before the adapter writes the row, in a fixed order: audit fields first, then
		/// validation, then key generation. Audit values are stamped before validation so that
		/// rules reading them see the values that will be saved. An invalid entity throws before
		/// any key is drawn from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, no audit field is touched, not even the creation
            // fields of a new entity. The caller must then set them.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			// A failed validation aborts the save with ORMEntityValidationException. The message
			// puts each per-field error on its own line after a newline, and when there are no
			// per-field errors the message carries only the heading.
			if (!ValidateThis())
			{
				var builder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						builder.Append(System.Environment.NewLine);
						builder.Append(kvp.Value);
					}				
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + builder.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, its current value is null, and the
			// generator accepts the entity as a standard identifier. A key set by the caller, even
			// an empty string, is kept as it is.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var KeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = KeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets a raw string to the related entity field named [fieldname], then triggers the property changed event, allowing for the validation to run.
		/// </summary>
		/// <param name="fieldname">The fieldname to set.</param>
		/// <param name="result">Value to set</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passes false as the last argument, the same way ValidateThis does, and then raises
			// PropertyChanged so bound views pick up the error.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary> Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
				
		/// <summary> Property name constants</summary>
		public static class MemberNames
		{
			/// <summary>Member name BookmarkLookup</summary>
			public static readonly string BookmarkLookup = "BookmarkLookup";
			/// <summary>Member name MocHazard</summary>
			public static readonly string MocHazard = "MocHazard";
			/// <summary>Member name MocRiskAssessment</summary>
			public static readonly string MocRiskAssessment = "MocRiskAssessment";
			/// <summary>Member name RiskAssessmentHazard</summary>
			public static readonly string RiskAssessmentHazard = "RiskAssessmentHazard";
			/// <summary>Member name RiskAssessmentVessel</summary>
			public static readonly string RiskAssessmentVessel = "RiskAssessmentVessel";
		}
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportGroupLocation'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ReportGroupLocationEntity : CommonEntityBase
	{
		private ReportGroupEntity _reportGroup;
		private UserOfficeDetailEntity _userOfficeDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static ReportGroupLocationEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly Dictionary<string,Func<String>> _validationRules= new Dictionary<string,Func<String>>();


		
		private bool _isValid;


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ReportGroupLocationRelations Relations { get { return new ReportGroupLocationRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties; } }

		/// <summary> Prefetches entities of type 'ReportGroupEntity' and returns it as a path</summary>
		public static IPrefetchPathElement2 PrefetchPathReportGroup
		{
			get
			{
				// Index 0 is taken without a check, so this relies on GetRelationsForField
				// returning a relation for "ReportGroup".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ReportGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupLocationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity, 0, null, null, null, null, "ReportGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Prefetches entities of type 'UserOfficeDetailEntity' and returns it as a path</summary>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupLocationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ReportGroupLocationEntity.CustomProperties;  } }

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of name-value pairs. Don't use this property to
		/// html-encode texts, as this is handled by the designer by generating a partial class with a wrapping property per property which has to be html-encoded and is String Type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary of name-value pairs.
		/// Don't use this property to html-encode texts, as this is handled by the designer by generating a partial class with a wrapping property per property which has to be html-encoded and is String Type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ReportGroupLocationEntity.FieldsCustomProperties;} }

		/// <summary> The RglId property of the Entity ReportGroupLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportGroupLocation"."RglId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is Identity, is Computed): false, true, false, false<br/>Alias: "AliasEntityType_ReportGroupLocation_RglId"</remarks>
		public virtual System.String RglId
		{
			get { return (System.String)GetValue((int)ReportGroupLocationFieldIndex.RglId, true); }
			set	{ SetValue((int)ReportGroupLocationFieldIndex.RglId, value);}
		}
				
		/// <summary> The RglUpdatedBy property of the Entity ReportGroupLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportGroupLocation"."RglUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is Identity, is Computed): false, false, false, false<br/>Alias: "AliasEntityType_ReportGroupLocation_RglUpdatedBy"</remarks>
		public virtual System.String RglUpdatedBy
		{
			get { return (System.String)GetValue((int)ReportGroupLocationFieldIndex.RglUpdatedBy, true); }
			set	{ SetValue((int)ReportGroupLocationFieldIndex.RglUpdatedBy, value);}
		}
				
		/// <summary> The RglUpdatedOn property of the Entity ReportGroupLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportGroupLocation"."RglUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is Identity, is Computed): false, false, false, false<br/>Alias: "AliasEntityType_ReportGroupLocation_RglUpdatedOn"</remarks>
		public virtual System.DateTime RglUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ReportGroupLocationFieldIndex.RglUpdatedOn, true); }
			set	{ SetValue((int)ReportGroupLocationFieldIndex.RglUpdatedOn, value);}
		}
				
		/// <summary> The Rowguid property of the Entity ReportGroupLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportGroupLocation"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is Identity, is Computed): false, false, false, false<br/>Alias: "AliasEntityType_ReportGroupLocation_Rowguid"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ReportGroupLocationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ReportGroupLocationFieldIndex.Rowguid, value);}
		}
				
		/// <summary> The RpgId property of the Entity ReportGroupLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportGroupLocation"."RpgId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is Identity, is Computed): false, false, false, false<br/>Alias: "AliasEntityType_ReportGroupLocation_RpgId"</remarks>
		public virtual System.String RpgId
		{
			get { return (System.String)GetValue((int)ReportGroupLocationFieldIndex.RpgId, true); }
			set	{ SetValue((int)ReportGroupLocationFieldIndex.RpgId, value);}
		}
				
		/// <summary> The SitId property of the Entity ReportGroupLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportGroupLocation"."SitId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is PK, is Identity, is Computed): false, false, false, false<br/>Alias: "AliasEntityType_ReportGroupLocation_SitId"</remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)ReportGroupLocationFieldIndex.SitId, true); }
			set	{ SetValue((int)ReportGroupLocationFieldIndex.SitId, value);}
		}
		
		/// <summary>Gets / sets related entity of type 'ReportGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual ReportGroupEntity ReportGroup
		{
			get { return _reportGroup; }
			// During deserialization the base navigator logic, which also updates the reverse
			// collection "ReportGroupLocations", is skipped, and only the local sync is wired up.
			// Otherwise the partly built graph would be changed twice.
			set { if(this.IsDeserializing) { SetupSyncReportGroup(value);} else {SetSingleRelatedEntityNavigator(value, "ReportGroupLocations", "ReportGroup", _reportGroup, true); } }
		}
		
		/// <summary>Gets / sets related entity of type 'UserOfficeDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get { return _userOfficeDetail; }
			set { if(this.IsDeserializing) { SetupSyncUserOfficeDetail(value);} else {SetSingleRelatedEntityNavigator(value, "ReportGroupLocations", "UserOfficeDetail", _userOfficeDetail, true); } }
		}
		
		/// <summary>The LLBLGenProIsInHierarchyOfType property</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>The LLBLGenProIsSubType property</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The LLBLGenProEntityTypeValue property</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupLocationEntity;}
		}


		/// <summary> Initializes a new instance of the <see cref="ReportGroupLocationEntity"/> class.</summary>
		public ReportGroupLocationEntity() : base("ReportGroupLocationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ReportGroupLocationEntity"/> class using the fields passed in.</summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		public ReportGroupLocationEntity(IEntityFields2 fields) : base("ReportGroupLocationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ReportGroupLocationEntity"/> class using the validator passed in.</summary>
		/// <param name="validator">The validator object for this entity.</param>
		public ReportGroupLocationEntity(IValidator validator) : base("ReportGroupLocationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ReportGroupLocationEntity"/> class with the primary key value given.</summary>
		/// <param name="rglId">PK value for ReportGroupLocation which data should be fetched into this ReportGroupLocation object</param>
		public ReportGroupLocationEntity(System.String rglId) : base("ReportGroupLocationEntity")
		{
			InitClassEmpty(null, null);
			this.RglId = rglId;
		}

		/// <summary> Initializes a new instance of the <see cref="ReportGroupLocationEntity"/> class with the primary key value and validator given.</summary>
		/// <param name="rglId">PK value for ReportGroupLocation which data should be fetched into this ReportGroupLocation object</param>
		/// <param name="validator">The validator object for this entity.</param>
		public ReportGroupLocationEntity(System.String rglId, IValidator validator) : base("ReportGroupLocationEntity")
		{
			InitClassEmpty(validator, null);
			this.RglId = rglId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="ReportGroupLocationEntity"/> class using a SerializationInfo and StreamingContext.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required by the runtime for serialization. Do not use. </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportGroupLocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The serialization constructor does not run the field initializer's path through
			// InitClassEmpty, so the rules dictionary is recreated here. It starts empty, which
			// means rules registered before serialization are not restored.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written only when the optimization is not Fast, as
			// GetObjectData does. Both sides must use the same setting or the GetValue calls will
			// not find the stored names.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_reportGroup = (ReportGroupEntity)info.GetValue("_reportGroup", typeof(ReportGroupEntity));
				if(_reportGroup!=null)
				{
					// Restores the AfterSave subscription that the sync setup normally adds, so a
					// saved related entity still notifies this entity after a round trip.
					_reportGroup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
				if(_userOfficeDetail!=null)
				{
					_userOfficeDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Must run after the related entities are restored so the fixup can see them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START CustomDeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This function will look for related entities using that FK field and will desynchronize these entities, so they will be refetched on first access</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the cached related entity without resetting the
			// field itself. The related entity is then refetched rather than left pointing at a
			// mismatched record.
			switch((ReportGroupLocationFieldIndex)fieldIndex)
			{
				case ReportGroupLocationFieldIndex.RpgId:
					DesetupSyncReportGroup(true, false);
					break;
				case ReportGroupLocationFieldIndex.SitId:
					DesetupSyncUserOfficeDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ReportGroup":
					ReportGroup = (ReportGroupEntity)entity;
					break;
				case "UserOfficeDetail":
					UserOfficeDetail = (UserOfficeDetailEntity)entity;
					break;

				default:
					// Unknown property names are passed to OnSetRelatedEntityProperty, which
					// throws in the base class, so a misspelled prefetch name fails loudly instead
					// of being ignored.
					OnSetRelatedEntityProperty(propertyName, entity); // results in throw in base class.
					break;
			}
		}

		/// <summary>Returns the relation objects for the field with the fieldName specified. Used by prefetch logic. The relations returned are from the perspective of the entity related to the field, not this entity.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be returned. Name has to be in Pascal Case</param>
		/// <returns>A filled relation collection.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Returns the relation objects for the field with the fieldName specified. Used by prefetch path logic.
		/// The relations returned are from the perspective of the entity related to the field, not this entity.</summary>
		/// <param name="fieldName">Name of the field to get the relations for. Has to be in Pascal Case</param>
		/// <returns>A collection with 0 or more relations for the field with the name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ReportGroup":
					toReturn.Add(ReportGroupLocationEntity.Relations.ReportGroupEntityUsingRpgId);
					break;
				case "UserOfficeDetail":
					toReturn.Add(ReportGroupLocationEntity.Relations.UserOfficeDetailEntityUsingSitId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the related entity for property 'propertyName' has to be put in sync when the FK fields, targeted by the relation, are changed.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the related entity for the property should be in sync with the related FK fields, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No property is counted here, so the count stays 0 and the decision always falls
			// through to the base class.
			if(numberOfOneWayRelations == 1)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which maps onto the property for which the relationship is to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReportGroup":
					SetupSyncReportGroup(relatedEntity);
					break;
				case "UserOfficeDetail":
					SetupSyncUserOfficeDetail(relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The entity to unset as related. If null, all entities are removed that match the other filter criteria.</param>
		/// <param name="fieldName">The field which maps onto the property with which the relation has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If the value has to be unlinked from the related entity. Used when an m:1 relationship is targeted and the entity on the m-side is deleted,
		/// and thus the pk of the PK entity passed to this routine is undefined and thus the 1-side has to be signaled instead. This means a different entity has to be passed, namely by which
		/// the actual deleted entity can be identified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReportGroup":
					DesetupSyncReportGroup(false, true);
					break;
				case "UserOfficeDetail":
					DesetupSyncUserOfficeDetail(false, true);
					break;

				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity, meaning entities which should be deleted prior to deletion of this entity or
		/// deleted simultaneously with deletion of this entity. Only entities which are referenced by FK(s) in the PK of this entity are included. </summary>
		/// <returns>List of entities which are to be saved prior to saving of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend WE (this entity) on them. This means entities which have to be saved before THIS entity can be saved.</summary>
		/// <returns>List of entities which are to be saved prior to saving of this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents must be saved before this entity, because it holds their keys in RpgId
			// and SitId. Null references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_reportGroup!=null)
			{
				toReturn.Add(_reportGroup);
			}
			if(_userOfficeDetail!=null)
			{
				toReturn.Add(_userOfficeDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This means all entities of the
		/// type 'one' or 'many' side of a 1:n relation.</summary>
		/// <returns>List of all entities in this collection. Hierarchical entity collections are not supported</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Stores the related entities for serialization, leaving them out when this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deletion does not carry a graph along with it.
				info.AddValue("_reportGroup", (!this.MarkedForDeletion ? _reportGroup : null));
				info.AddValue("_userOfficeDetail", (!this.MarkedForDeletion ? _userOfficeDetail : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Adds the member collections to the collectionQueue passed, which is used by a recursive routine on this and all other
		/// related entities</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>used by GetDependencyGraphNodeNumber</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue passed all the member entity collections of this object and of the other objects (and their subtypes) it
		/// references.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>used by GetDependencyGraphNodeNumber</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has EntityCollections references which are populated.</summary>
		/// <returns>true if this entity has any populated EntityCollection reference.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the EntityCollections of the type LLBLGen Pro collections which will be used to recursively gather all entity collection in the object graph into a queue.</summary>
		/// <param name="collectionsQueue">The queue to add the created collections to.</param>
		/// <param name="requiredQueue">The required collections queue storing whether the collection was required for fetch or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Gets the related data of the current entity, for Json serialization.
		/// It will exclude member entity collections to prevent the dead lock exception in recursion serialization.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both entries are always added, null or not, so the key set is stable for JSON
			// output.
			toReturn.Add("ReportGroup", _reportGroup);
			toReturn.Add("UserOfficeDetail", _userOfficeDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so code in that hook
			// can rely on injected members.
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Method setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Each field gets an empty dictionary so lookups by field name find an entry. A
			// duplicate name here would throw from the static constructor and make the type
			// unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RglId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RglUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RglUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}
		
		/// <summary>Desets the sync with the related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will inform the related entity of the change</param>
		/// <param name="resetFKFields">if set to true it also it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReportGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field array ties this sync to RpgId. When resetFKFields is true, detaching the
			// entity also clears RpgId.
			base.PerformDesetupSyncRelatedEntity( _reportGroup, new PropertyChangedEventHandler( OnReportGroupPropertyChanged ), "ReportGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportGroupLocationRelations.ReportGroupEntityUsingRpgIdStatic, true, signalRelatedEntity, "ReportGroupLocations", resetFKFields, new int[] { (int)ReportGroupLocationFieldIndex.RpgId } );		
			_reportGroup = null;
		}

		/// <summary>setups the sync logic for member _reportGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReportGroup(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. A different instance first detaches
			// the old one, signalling it and resetting RpgId, before the new one is attached. The
			// attach may then copy the new entity's key into RpgId.
			if(_reportGroup!=relatedEntity)
			{		
				DesetupSyncReportGroup(true, true);
				_reportGroup = (ReportGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _reportGroup, new PropertyChangedEventHandler( OnReportGroupPropertyChanged ), "ReportGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportGroupLocationRelations.ReportGroupEntityUsingRpgIdStatic, true, new string[] {  } );				
				// __LLBLGENPRO_USER_CODE_REGION_START SetupSyncReportGroup
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Called by a property which represents a field in a related entity which is targeted by a relation 1:1 which is the PK side of the relation.</summary>
		/// <param name="sender">The object sending the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnReportGroupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync with the related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will inform the related entity of the change</param>
		/// <param name="resetFKFields">if set to true it also it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportGroupLocationRelations.UserOfficeDetailEntityUsingSitIdStatic, true, signalRelatedEntity, "ReportGroupLocations", resetFKFields, new int[] { (int)ReportGroupLocationFieldIndex.SitId } );		
			_userOfficeDetail = null;
		}

		/// <summary>setups the sync logic for member _userOfficeDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			// Same pattern as for the report group: the old office detail is detached and SitId is
			// reset before the new entity is attached.
			if(_userOfficeDetail!=relatedEntity)
			{		
				DesetupSyncUserOfficeDetail(true, true);
				_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportGroupLocationRelations.UserOfficeDetailEntityUsingSitIdStatic, true, new string[] {  } );				
				// __LLBLGENPRO_USER_CODE_REGION_START SetupSyncUserOfficeDetail
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Called by a property which represents a PK field in a related entity which is targeted by a relation 1:1 or n:1 which is the FK side of the relation.</summary>
		/// <param name="sender">The object sending the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserOfficeDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


				/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReportGroupLocationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
	
			// When the caller supplies fields, they are used as they are. New default fields are
			// created only when none are given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}



		

		/// <summary>Creates a new entity factory instance of correct type for this entity.</summary>
		/// <returns>Related entity factory for this entity object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupLocationEntityFactory));
		}

		/// <summary>Gets a list of all entity relations available for this type of entity, which also have a property mapped onto the Field in the Listed Fields list.
		/// If no relations are available, it returns an empty list.</summary>
		/// <returns>A list of all relations this entity has, which aren't M:N relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ReportGroupLocationRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entity of type 'ReportGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current RpgId. If RpgId is null, the predicate compares with null and
			// the result depends on how the library translates that.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportGroupFields.RpgId, null, ComparisonOperator.Equal, this.RpgId));

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entity of type 'UserOfficeDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, this.SitId));

			return bucket;
		}

		/// <summary>Gets called when the entity has been initialized, this means the construction of the entity has finished and the entity is ready for use by code.
		/// The call to this method happens when the constructor has finished execution.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Entity code

		/// <summary>
		/// Inform of changes to validity
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets the valid state of the entity
		/// will call the ValidationChanged when the value has changed
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Runs every registered rule. A rule that returns a non-empty string records that string
		/// as the error for the rule's key, which names a field, and raises PropertyChanged for it
		/// so bound views refresh. Rules that pass do not clear errors recorded earlier, so
		/// validity depends on all errors still stored, not only on this run. With no rules, the
		/// result depends only on errors already present.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var validationresult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationresult))
				{
					SetEntityFieldError(validationRule.Key, validationresult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity counts as valid when the per-field error dictionary is null or empty.
			// Assigning through IsValidEntity raises ValidationChanged only when the value
			// actually flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the entity field's audit information
		/// e.g. CreatedOn, CreatedBy, UpdatedOn, UpdatedBy 
		/// </summary>
		private void SetAuditFields()
		{
			// The user service comes from the global service locator, so a save fails if no
			// IContextUserService is registered.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var entityFields = Fields.GetFieldNames();

			foreach (var field in entityFields)
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place. RglUpdatedBy is
						// non-nullable VarChar(100), so on a new entity it must already be set or
						// the save can fail in the database.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					// Uses local time, not UTC, so stored values depend on the server's time zone.
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave leaves audit fields as the caller set them, for example
		/// when importing records that keep their original audit values.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save in a fixed order: audit fields are stamped first so validation
		/// sees them, validation then throws to block the save, and a key is generated only once
		/// the entity has passed validation. Setting ByPassAutoAuditing skips the stamping but not
		/// the validation or key generation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// ValidateThis both runs the rules and recomputes IsValidEntity. A field error set
			// earlier through SetRelatedEntityFieldError or SetEntityFieldError also fails this
			// check, even when no rule reports a problem.
			if (!ValidateThis())
			{
				//Invalid data  cannot be saved.
				var errorMessages = new StringBuilder();
				// The message lists one line per field error. The error dictionary can be null, in
				// which case the exception carries only the fixed header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages,
				   this);
			}	
			// Key generation applies only to new entities with a single string primary key that is
			// still null. A key that has already been set, a composite key or a non-string key is
			// left unchanged.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, a null key stays null and reaches the
							// save as null.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var keyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = keyValue;
							}
						}
					}					
				}				
			}
		}

        #endregion

        #region Included Code


        #endregion

		#region Custom Member name Service locator helper
/// <summary>
/// Holds the navigator names as constants, matching the strings used in the switch statements
/// above.
/// </summary>
public static class MemberNames
		{
	public static readonly string ReportGroup = "ReportGroup";
	public static readonly string UserOfficeDetail = "UserOfficeDetail";
           

		}
		#endregion
	/// <summary>
	/// Records an error for a field from outside the entity and raises PropertyChanged for that
	/// field. The error stays stored, so the next ValidateThis, and therefore the next save, will
	/// fail until it is cleared.
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname,string result)
   {
      SetEntityFieldError(fieldname, result, false);
      OnPropertyChanged(fieldname);
   }
}
}

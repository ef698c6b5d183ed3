using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewRankGroupRank'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewRankGroupRankEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private CrewRankGroupEntity _crewRankGroup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>
		/// Sets the value of an entity property in the passed info by hooking up the entity which is related by the related entity property found by name
		/// to the foreign key fields the entity is targeting. The method will make a new relation object for the property. As a side effect, the property
		/// in the passed info object is updated to contain a reference to the related entity
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRankGroup":
					this.CrewRankGroup = (CrewRankGroupEntity)entity;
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
			switch(fieldName)
			{
				// These names must match the property names used by SetRelatedEntity, MemberNames
				// and the prefetch paths. An unknown name returns an empty collection.
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRankGroup":
					toReturn.Add(Relations.CrewRankGroupEntityUsingRgsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes will be constructed.
		/// </summary>
		static CrewRankGroupRankEntity()
		{
			// The static dictionaries are filled once per type, before any instance exists, so
			// CustomProperties is never null when read through an instance.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		public CrewRankGroupRankEntity():base("CrewRankGroupRankEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewRankGroupRankEntity(IEntityFields2 fields):base("CrewRankGroupRankEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewRankGroupRankEntity</param>
		public CrewRankGroupRankEntity(IValidator validator):base("CrewRankGroupRankEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="rgrId">PK value for CrewRankGroupRank which data should be fetched into this CrewRankGroupRank object</param>
		public CrewRankGroupRankEntity(System.String rgrId):base("CrewRankGroupRankEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here. Nothing is fetched, despite what the parameter
			// comment says.
			this.RgrId = rgrId;
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="rgrId">PK value for CrewRankGroupRank which data should be fetched into this CrewRankGroupRank object</param>
		/// <param name="validator">The custom validator object for this CrewRankGroupRankEntity</param>
		public CrewRankGroupRankEntity(System.String rgrId, IValidator validator):base("CrewRankGroupRankEntity")
		{
			InitClassEmpty(validator, null);
			this.RgrId = rgrId;
		}
		
		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewRankGroupRankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run when an object is built by the serialization
			// constructor, so the rules dictionary is created again here. Without this line,
			// ValidateThis would hit a null dictionary after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With the Fast optimisation, the related entities are not written by GetObjectData,
			// so they are not read back here either. Both sides must test the same setting or the
			// stream keys will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// The after-save handler on the related entity is hooked up again, because
					// event subscriptions are not part of the serialized data.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankGroup = (CrewRankGroupEntity)info.GetValue("_crewRankGroup", typeof(CrewRankGroupEntity));
				if(_crewRankGroup!=null)
				{
					_crewRankGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs only after both related entities have been read back, so the
				// rebuilt links can see them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs a desync setup of the fk fields related to the passed field index</summary>
		/// <param name="fieldIndex">Index of the field which has to desync the connected fk fields</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			CrewRankGroupRankFieldIndex fieldIndexAsEnum = (CrewRankGroupRankFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				case CrewRankGroupRankFieldIndex.RgsId:
					// Changing the RgsId foreign key by hand drops the loaded group. The key is
					// not reset, because the new value is the one being set.
					DesetupSyncCrewRankGroup(true, false);
					break;
				case CrewRankGroupRankFieldIndex.RnkId:
					// Changing RnkId drops the loaded rank in the same way, keeping the newly set
					// key.
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Gets a predicate expression which filters on this entity's relations to other entities.
		/// </summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		/// <returns>IPredicateExpression instance, ready to be used in filters.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();
			// The filter compares the rank key with the current RnkId value. If RnkId is null, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>
		/// Gets a predicate expression which filters on this entity's relations to other entities.
		/// </summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		/// <returns>IPredicateExpression instance, ready to be used in filters.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankGroup()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();
			// Same as for the rank, using the current RgsId value as the match for the group key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankGroupFields.RgsId, null, ComparisonOperator.Equal, this.RgsId));
			return bucket;
		}

		/// <summary>
		/// Creates a new IEntityFactory2 object of the type of this instance.
		/// </summary>
		/// <remarks>Might return null if the entity doesn't support a factory</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewRankGroupRankEntityFactory));
		}
		
		/// <summary> 
		/// Adds the member collections of this entity and sub-types to the queue passed in. 
		/// Always call the base implementation ! 
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> 
		/// Empties this entities member collections recursively, which means that also the member collections
		/// of subtypes are emptied.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines if the entity has any populated member collections, recursively checking for sub-types
		/// as well
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the entity collections queue with the member collections of this instance and it's subtypes.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Returns all related data objects on this entity as an hashtable, with as key the relation name and as value the related entity/collection
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRankGroup", _crewRankGroup);
			return toReturn;
		}
				
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Setups the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty entry is added per mapped field, so lookups by any field name find a
			// dictionary. A new field needs its own entry here.
			_fieldsCustomProperties.Add("RgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewRankGroupRankRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewRankGroupRanks", resetFKFields, new int[] { (int)CrewRankGroupRankFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already linked is a no-op. This avoids tearing down the
			// sync and resetting the foreign key for no change.
			if(_crewRank==relatedEntity)
			{
				return;
			}
			// The old link is removed first, with the foreign key reset, so the previous rank's
			// handler and back-reference do not outlive the change.
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewRankGroupRankRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events on relations</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewRankGroup</summary>
		private void DesetupSyncCrewRankGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRankGroup, new PropertyChangedEventHandler( OnCrewRankGroupPropertyChanged ), "CrewRankGroup", StaticCrewRankGroupRankRelations.CrewRankGroupEntityUsingRgsIdStatic, true, signalRelatedEntity, "CrewRankGroupRanks", resetFKFields, new int[] { (int)CrewRankGroupRankFieldIndex.RgsId } );		
			_crewRankGroup = null;
		}
		
		/// <summary> setups the sync logic for member _crewRankGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankGroup(IEntityCore relatedEntity)
		{
			// Same no-op guard as for the rank. Re-linking the same group must not reset RgsId.
			if(_crewRankGroup==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewRankGroup(true, true);
			_crewRankGroup = (CrewRankGroupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRankGroup, new PropertyChangedEventHandler( OnCrewRankGroupPropertyChanged ), "CrewRankGroup", StaticCrewRankGroupRankRelations.CrewRankGroupEntityUsingRgsIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events on relations</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewRankGroupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are given, a fresh set is created. A caller-supplied set is used as
			// is, without copying.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>
		/// Checks whether the current entity is connected to another entity in a OneWay manner. This is the case in situations like 
		/// Order[1] ->[*] OrderDetail and OrderDetail[*] ->  Product. 
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					this.SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRankGroup":
					this.SetupSyncCrewRankGroup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Prefetch unlinking does not signal the related entity back, which avoids a
					// loop, but it does reset the foreign key.
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRankGroup":
					DesetupSyncCrewRankGroup(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this entity has a dependency on. This is used by persistence logic (Do Insert) </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary> Gets a list of all entity collections which store entities which have a dependency on 'this'. This is used by persistence logic (Do Delete)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Null links are skipped, so the list holds zero, one or two entities.
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRankGroup!=null)
			{
				toReturn.Add(_crewRankGroup);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections which are referenced by an entity which depends on 'this', together with the name of the referring entity. 
		/// This is used by the recursive check for the refresh logic which refreshes entities which reference 'this'</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary> Stores the related entities of this entity in the serialization info.</summary>
		/// <param name="info">SerializationInfo to fill</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				// A related entity is not written when this entity is marked for deletion, so the
				// receiving side gets null for both links.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRankGroup", (!this.MarkedForDeletion?_crewRankGroup:null));				
			}

			// The related entities are added before the base call, and the deserialization
			// constructor reads them back under the same keys.
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Returns an array with all relations for this entity.
		/// </summary>
		/// <returns>IEntityRelation[] containing all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewRankGroupRankRelations().GetAllRelations();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewRankGroupRankRelations Relations
		{
			get	{ return new CrewRankGroupRankRelations(); }
		}

		
#region Custom Property Hashtable Setup
		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		/// <returns>A Dictionary with field name as key and custom property hashtable as value</returns>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewRankGroupRankEntity.CustomProperties;}
		}

		/// <summary>
		/// Gets the fields custom properties for this entity type
		/// </summary>
		/// <returns>A Dictionary with field name as key and an IDictionary of CustomProperty name-value pairs (as value)</returns>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewRankGroupRankEntity.FieldsCustomProperties;}
		}

#endregion

		/// <summary>
		/// The RgrId property of the Entity CrewRankGroupRank<br/><br/>
		/// PK: This property is part of the Primary Key. It is therefore unique for the table.
		/// </summary>
		/// <remarks>Mapped on  table field: "CreRankGrpRank"."RGR_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 36, 0, 0.</remarks>
		public virtual System.String RgrId
		{
			get { return (System.String)GetValue((int)CrewRankGroupRankFieldIndex.RgrId, true); }
			set	{ SetValue((int)CrewRankGroupRankFieldIndex.RgrId, value);}
		}
		/// <summary>
		/// The RgrUpdatedBy property of the Entity CrewRankGroupRank<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CreRankGrpRank"."RGR_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.</remarks>
		public virtual System.String RgrUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewRankGroupRankFieldIndex.RgrUpdatedBy, true); }
			set	{ SetValue((int)CrewRankGroupRankFieldIndex.RgrUpdatedBy, value);}
		}
		/// <summary>
		/// The RgrUpdatedOn property of the Entity CrewRankGroupRank<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CreRankGrpRank"."RGR_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> RgrUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewRankGroupRankFieldIndex.RgrUpdatedOn, false); }
			set	{ SetValue((int)CrewRankGroupRankFieldIndex.RgrUpdatedOn, value);}
		}
		/// <summary>
		/// The RgsId property of the Entity CrewRankGroupRank<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CreRankGrpRank"."RGR_CRG_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 36, 0, 0.</remarks>
		public virtual System.String RgsId
		{
			get { return (System.String)GetValue((int)CrewRankGroupRankFieldIndex.RgsId, true); }
			set	{ SetValue((int)CrewRankGroupRankFieldIndex.RgsId, value);}
		}
		/// <summary>
		/// The RnkId property of the Entity CrewRankGroupRank<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CreRankGrpRank"."RNK_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 36, 0, 0.</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewRankGroupRankFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewRankGroupRankFieldIndex.RnkId, value);}
		}
		/// <summary>
		/// The Rowguid property of the Entity CrewRankGroupRank<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CreRankGrpRank"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewRankGroupRankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewRankGroupRankFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get 
			{
				return _crewRank;
			}
			set
			{
				// While deserializing, the link is wired directly, without the navigator logic
				// that would signal the related entity or change foreign keys.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRankGroupRanks", "CrewRank", _crewRank, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewRankGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankGroupEntity CrewRankGroup
		{
			get 
			{
				return _crewRankGroup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRankGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRankGroupRanks", "CrewRankGroup", _crewRankGroup, true);
				}
			}
		}

		/// <summary>Returns the related entity of type 'CrewRankEntity'</summary>
		/// <remarks>Used for prefetch path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for
			// "CrewRank". Renaming the case there breaks this with an index error.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankGroupRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the related entity of type 'CrewRankGroupEntity'</summary>
		/// <remarks>Used for prefetch path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewRankGroup
		{
			// The same single-relation reliance holds for "CrewRankGroup".
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankGroupEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewRankGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankGroupRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankGroupEntity, 0, null, null, null, null, "CrewRankGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankGroupRankEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code
		
		private bool _isValid;
		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the state actually changes, so repeated validations
				// with the same result raise nothing.
				if (_isValid != value) // if state has changed
				{
					_isValid = value;
					// raise event
					if (ValidationChanged != null)
						ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>Contains all validations in this entity </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Validates this entity, using a dictionary for keeping track of validation rules</summary>
		public bool ValidateThis()
		{
			foreach (var entry in _validationRules)
			{
				// Each rule returns a message. Null or empty means the rule passed, and any other
				// text is stored as the error for the field named by the key.
				var strResult = entry.Value();
				if (!string.IsNullOrEmpty(strResult))
				{
					SetEntityFieldError(entry.Key, strResult, false);
					OnPropertyChanged(entry.Key);
				}
			}
			// Validity is taken from every error recorded on the entity, not only from what this
			// loop set, so an error left from an earlier call or set elsewhere still makes the
			// entity invalid. A rule that now passes does not clear its old error here.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		/// <summary>
        /// Standard logic to automatically add current user to the entity audit fields
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every call, so a
            // ServiceLocator must be configured before any save that is not bypassed.
            var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            // Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is filled. On this entity that means RgrUpdatedBy
            // and RgrUpdatedOn.
            foreach (string fieldname in this.Fields.GetFieldNames())
            {
                //Only populate CreatedBy and CreatedOn if entity is new
                if (IsNew)
                {
                    // A null user id leaves the By fields as they were, while the On fields are
                    // always stamped with local time.
                    if (fieldname.EndsWith("CreatedBy") && contextService.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = contextService.GetCurrentUser().UserId;

                    if (fieldname.EndsWith("CreatedOn"))
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                }

                // The Updated fields are set on every save, including the first insert, so a new
                // row gets both Created and Updated values.
                if (fieldname.EndsWith("UpdatedBy") && contextService.GetCurrentUser().UserId != null)
                    this.Fields[fieldname].CurrentValue = contextService.GetCurrentUser().UserId;

                if (fieldname.EndsWith("UpdatedOn"))
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
            }

            
        }

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before the entity is saved. This will prompt validation to run.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first. Auditing then runs before validation, so rules see the
			// filled audit values, and key generation comes last, so a save that fails validation
			// never takes a new key.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is set, the caller supplies the audit values, and nothing
			// here overwrites them.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in base.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(e.Value);
					}
				}
				// The message lists one error per field, each on its own line, after a fixed
				// heading. Throwing here stops the save.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is only generated for a new entity with a single string primary key that is
			// still null. An empty string is not null, so it is kept as given.
			if (IsNew)
			{
				//Check if the table's PK is a single column
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var pk = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier.
						// If it does not, the key is left null and the save goes on without one.
						if (pk.IsEvraToStandardIdentifier(this))
						{
							string newPrimaryKey = pk.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
						}
					}
				}
			}
			
		}


		/// <summary>
		/// Method to push an error up to the appropriate property and look like it has been initiated by that property and not by the external code.
		/// Basically, it will hide the exception and raise it as a validation error.
		/// </summary>
		/// <param name="fieldname">The fieldname of the 1:1 property.</param>
		/// <param name="result">The error to display.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is raised on this entity's own field, so bindings see it as that
			// property's error. It stays until it is cleared elsewhere.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		/// <summary>
		/// These are readonly fields rather than constants, so the values are read at run time and
		/// do not get baked into other assemblies.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewRank = "CrewRank";
			public static readonly string CrewRankGroup = "CrewRankGroup";
		}
	}
}

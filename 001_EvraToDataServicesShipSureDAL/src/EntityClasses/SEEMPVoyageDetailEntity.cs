using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SEEMPVoyageDetail'.<br/><br/></summary>
	[Serializable()]
	public partial class SEEMPVoyageDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private SEEMPHeaderEntity _sEEMPHeader;
		private PoslistEntity _poslist;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static SEEMPVoyageDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public SEEMPVoyageDetailEntity():base("SEEMPVoyageDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SEEMPVoyageDetailEntity(IEntityFields2 fields):base("SEEMPVoyageDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SEEMPVoyageDetailEntity</param>
		public SEEMPVoyageDetailEntity(IValidator validator):base("SEEMPVoyageDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="svdId">PK value for SEEMPVoyageDetail which data should be fetched into this SEEMPVoyageDetail object</param>
		public SEEMPVoyageDetailEntity(System.String svdId):base("SEEMPVoyageDetailEntity")
		{
			// The key is assigned after the empty initialization. Setting it before would be lost
			// when the fields are created.
			InitClassEmpty(null, null);
			SvdId = svdId;
		}

		/// <summary> CTor</summary>
		/// <param name="svdId">PK value for SEEMPVoyageDetail which data should be fetched into this SEEMPVoyageDetail object</param>
		/// <param name="validator">The custom validator object for this SEEMPVoyageDetailEntity</param>
		public SEEMPVoyageDetailEntity(System.String svdId, IValidator validator):base("SEEMPVoyageDetailEntity")
		{
			InitClassEmpty(validator, null);
			SvdId = svdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SEEMPVoyageDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly field initializer does not run on this constructor path, so the rules
			// dictionary has to be created here. Without it, ValidateThis would fail on a
			// deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities are not read here, because
			// GetObjectData did not write them in that mode. Both methods must keep checking the
			// same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sEEMPHeader = (SEEMPHeaderEntity)info.GetValue("_sEEMPHeader", typeof(SEEMPHeaderEntity));
				if(_sEEMPHeader!=null)
				{
					// The save handler is attached again because event subscriptions are not
					// carried through serialization.
					_sEEMPHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_poslist = (PoslistEntity)info.GetValue("_poslist", typeof(PoslistEntity));
				if(_poslist!=null)
				{
					_poslist.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs only after both related references have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field of the PK of this entity is changed. This makes sure the references to other entities are updated accordingly, which is especially important for PK/FK syncing.</summary>
		/// <param name="fieldIndex">Index of the field which is changed. Will setup sync for the field with the index specified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// VesId is part of both the primary key and the composite foreign key to Poslist,
			// along with PosId. Changing either one breaks the link to the Poslist entity
			// currently held. SphId alone identifies the header.
			switch((SEEMPVoyageDetailFieldIndex)fieldIndex)
			{
				case SEEMPVoyageDetailFieldIndex.PosId:
					// The arguments tell the framework to signal the related entity but keep the
					// foreign-key values, because the caller has just set them.
					DesetupSyncPoslist(true, false);
					break;
				case SEEMPVoyageDetailFieldIndex.SphId:
					DesetupSyncSEEMPHeader(true, false);
					break;
				case SEEMPVoyageDetailFieldIndex.VesId:
					DesetupSyncPoslist(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SEEMPHeader":
					SEEMPHeader = (SEEMPHeaderEntity)entity;
					break;
				case "Poslist":
					Poslist = (PoslistEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has with other entities, based on the fieldname specified. </summary>
		/// <param name="fieldName">The fieldname of this entity for which to retrieve the relations</param>
		/// <remarks>Empty if the Fieldname is invalid.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has with other entities, based on the fieldname specified. </summary>
		/// <param name="fieldName">The fieldname of this entity for which to retrieve the relations</param>
		/// <remarks>Empty if the Fieldname is invalid.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection rather than an exception.
			RelationCollection toReturn = new RelationCollection();
			
			switch(fieldName)
			{
				case "SEEMPHeader":
					toReturn.Add(SEEMPVoyageDetailEntity.Relations.SEEMPHeaderEntityUsingSphId);
					break;
				case "Poslist":
					toReturn.Add(SEEMPVoyageDetailEntity.Relations.PoslistEntityUsingPosIdVesId);
					break;
				default:
					break;
			}
	
			return toReturn;
		}

		/// <summary>Checks whether this instance has one way (not 2-way) related entities which use a relation with a unique constraint. This function is used
		/// by the optimistic concurrency control framework (ExecuteWithOptimisticConcurrency)</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays at zero and
					// the answer comes from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					break;
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the specified entity as the related entity of the type specified with the name/fieldName specified. Used internally, but can be used by inheriting classes to; so made them protected</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name/field name of the entity to set the relation of</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPHeader":
					SetupSyncSEEMPHeader(relatedEntity);
					break;
				case "Poslist":
					SetupSyncPoslist(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity which has a name/fieldname specified. Used internally, but can be used by inheriting classes to; so made them protected</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name/field name of the entity to unset the relation of</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SEEMPHeader":
					// These arguments mean the related entity is not signalled, since it is the
					// one asking to be removed, but the foreign-key fields are reset so that no
					// stale key values remain.
					DesetupSyncSEEMPHeader(false, true);
					break;
				case "Poslist":
					DesetupSyncPoslist(false, true);
					break;
				default:
					break;
			}

		}	
		
		/// <summary>Gets a list of all entities Depending on this entity instance. The list is sorted on dependency order.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>Gets a list of all entities this entity instance is Depending on (so the entities this entity instance has dependencies on). The list is sorted on dependency order.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header and the position record are both dependencies that must be saved before
			// this entity, because their keys supply SphId, PosId and VesId. The order in this
			// list is the order in which they are saved.
			if(_sEEMPHeader!=null)
			{
				toReturn.Add(_sEEMPHeader);
			}
			if(_poslist!=null)
			{
				toReturn.Add(_poslist);
			}
	
			return toReturn;
		}
		
		/// <summary>Gets a list of all member EntityCollections, which should be saved/deleted in the same transaction as this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Writes the related entities into the serialization info, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info to fill</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null in place of its related entities, so
				// they are not carried along with it.
				info.AddValue("_sEEMPHeader", (!this.MarkedForDeletion ? _sEEMPHeader : null));
				info.AddValue("_poslist", (!this.MarkedForDeletion ? _poslist : null));
			}
			base.GetObjectData(info, context);
		}
		

		/// <summary>Creates the entity specific implementation of the IEntityRelation interface. Single implementation used by all instances of a typed entity.</summary>
		/// <returns>IEntityRelation implementation</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SEEMPVoyageDetailRelations().GetAllRelations();
		}
		
		/// <summary>Gets the IRelationPredicateBucket object for the related entity based on relation SEEMPHeaderEntityUsingSphId.</summary>
		/// <returns>Related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter matches the header by SphId only. When SphId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, null, ComparisonOperator.Equal, this.SphId));
			return bucket;
		}
		
		/// <summary>Gets the IRelationPredicateBucket object for the related entity based on relation PoslistEntityUsingPosIdVesId.</summary>
		/// <returns>Related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslist()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Poslist is matched on both key columns, PosId and VesId, and both are required to
			// identify one position record.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is mapped onto the object this object is mapped on. Is used in the entity copy constructor.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVoyageDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue (m_collectionQueue), which will be processed by ProcessQueuedCollections of CommonEntityBase</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the queue (m_collectionQueue), which will be processed by ProcessQueuedCollections of CommonEntityBase</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether the entity has any member collections with items, including its subtypes</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates EntityCollection objects for the member entity collections and add them to the queue specified.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a dictionary containing related entities.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SEEMPHeader", _sEEMPHeader);
			toReturn.Add("Poslist", _poslist);
			return toReturn;
		}

		/// <summary>Initializes the class members.</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the typed views and typed view fields custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field is given an empty custom-property table, so looking up any of the listed
			// field names succeeds but finds no entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdAeFuelCon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdAePwrOut", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdAerunHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdAncHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdBall", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdBoilFuelCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdBreakHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdCargo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdCharterSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdDisEngine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdDistPassage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdDoFuelCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdDrft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdFoFuelCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdGoFuelCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdLngcargoFuelCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdLngFuelCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdLsfoFuelCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdMeFuelCon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdMePwrOut", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdMerunHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdNoRecs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdPosDate1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdPosDate2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdPropEng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdPropPitch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdRevPer1000", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdShftPwrOut", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdShftRunHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdSlip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdSludge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdTrmStrn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdTurbPwrOut", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdTurbRunHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdVoyHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdWindDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvdWindForce", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _sEEMPHeader</summary>
		private void DesetupSyncSEEMPHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _sEEMPHeader, new PropertyChangedEventHandler( OnSEEMPHeaderPropertyChanged ), "SEEMPHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVoyageDetailRelations.SEEMPHeaderEntityUsingSphIdStatic, true, signalRelatedEntity, "SEEMPVoyageDetails", resetFKFields, new int[] { (int)SEEMPVoyageDetailFieldIndex.SphId } );		
			_sEEMPHeader = null;
		}

		/// <summary>setups the sync logic for member _sEEMPHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPHeader(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is skipped, so the event handlers are not detached and
			// attached again.
			if(_sEEMPHeader!=relatedEntity)
			{		
				// The old link is removed first, with its foreign-key fields reset and the old
				// related entity signalled, before the new one is wired up. This keeps this entity
				// from staying registered on two headers.
				DesetupSyncSEEMPHeader(true, true);
				_sEEMPHeader = (SEEMPHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _sEEMPHeader, new PropertyChangedEventHandler( OnSEEMPHeaderPropertyChanged ), "SEEMPHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVoyageDetailRelations.SEEMPHeaderEntityUsingSphIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are received from the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnSEEMPHeaderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string _propertyName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _poslist</summary>
		private void DesetupSyncPoslist(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both parts of the composite key, PosId and VesId, are listed here so that they are
			// reset together and never leave half of a key behind.
			base.PerformDesetupSyncRelatedEntity( _poslist, new PropertyChangedEventHandler( OnPoslistPropertyChanged ), "Poslist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVoyageDetailRelations.PoslistEntityUsingPosIdVesIdStatic, true, signalRelatedEntity, "SEEMPVoyageDetails", resetFKFields, new int[] { (int)SEEMPVoyageDetailFieldIndex.PosId, (int)SEEMPVoyageDetailFieldIndex.VesId } );		
			_poslist = null;
		}

		/// <summary>setups the sync logic for member _poslist</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPoslist(IEntityCore relatedEntity)
		{
			if(_poslist!=relatedEntity)
			{		
				// This follows the same order as for the header: break the old link first, then
				// attach the new one. For Poslist, resetting the keys clears both PosId and VesId.
				DesetupSyncPoslist(true, true);
				_poslist = (PoslistEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _poslist, new PropertyChangedEventHandler( OnPoslistPropertyChanged ), "Poslist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVoyageDetailRelations.PoslistEntityUsingPosIdVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are received from the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnPoslistPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string _propertyName = e.PropertyName;
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SEEMPVoyageDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist, and OnInitialized runs after the
			// members are ready, which is why the service setup in OnInitialized can use the
			// fields.
			OnInitializing();

			// When fields are passed in they are used as they are, and otherwise a fresh set is
			// created. Either way the fields are in place before the validator and the members are
			// set up.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		#region Class Property Declarations

		/// <summary>Returns the Relations collection for all relations this entity has with other entities.</summary>
		/// <returns>SEEMPVoyageDetailRelations object.</returns>
		public static SEEMPVoyageDetailRelations Relations
		{
			// Each call builds a new relations object.
			get	{ return new SEEMPVoyageDetailRelations(); }
		}

		/// <summary>CustomProperties of this entity. If no custom properties are defined, the hashtable will be empty. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SEEMPHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSEEMPHeader
		{
			// This relies on GetRelationsForField returning exactly one relation for
			// "SEEMPHeader". Renaming that switch case would make the index throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVoyageDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, 0, null, null, null, null, "SEEMPHeader", RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Poslist' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPoslist
		{
			// This relies on the "Poslist" case in GetRelationsForField in the same way.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PoslistEntityFactory))), (IEntityRelation)GetRelationsForField("Poslist")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVoyageDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslist", RelationType.ManyToOne); } }

		/// <summary>CustomProperties of the parent class of this entity, or null if this entity doesn't have a parent</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return SEEMPVoyageDetailEntity.CustomProperties;} }

		/// <summary>FieldInfo objects for this entity. The fields collection is indexed on field name. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The FieldInfo objects of the parent class of this entity, or null if this entity doesn't have a parent</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SEEMPVoyageDetailEntity.FieldsCustomProperties;} }


		/// <summary>Gets / sets the value of the PosId field. <br/><br/>PK: Y<br/>FK: Y </summary>
		public virtual System.String PosId
		{ 
			get { return (System.String)GetValue((int)SEEMPVoyageDetailFieldIndex.PosId, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.PosId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)SEEMPVoyageDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SphId field. <br/><br/>PK: Y<br/>FK: Y </summary>
		public virtual System.String SphId
		{ 
			get { return (System.String)GetValue((int)SEEMPVoyageDetailFieldIndex.SphId, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SphId, value); }
		}

		/// <summary>Gets / sets the value of the SvdAeFuelCon field.</summary>
		public virtual Nullable<System.Single> SvdAeFuelCon
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdAeFuelCon, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdAeFuelCon, value); }
		}

		/// <summary>Gets / sets the value of the SvdAePwrOut field.</summary>
		public virtual Nullable<System.Single> SvdAePwrOut
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdAePwrOut, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdAePwrOut, value); }
		}

		/// <summary>Gets / sets the value of the SvdAerunHrs field.</summary>
		public virtual Nullable<System.Single> SvdAerunHrs
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdAerunHrs, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdAerunHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvdAncHrs field.</summary>
		public virtual Nullable<System.Decimal> SvdAncHrs
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdAncHrs, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdAncHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvdBall field.</summary>
		public virtual Nullable<System.Decimal> SvdBall
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdBall, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdBall, value); }
		}

		/// <summary>Gets / sets the value of the SvdBoilFuelCons field.</summary>
		public virtual Nullable<System.Single> SvdBoilFuelCons
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdBoilFuelCons, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdBoilFuelCons, value); }
		}

		/// <summary>Gets / sets the value of the SvdBreakHrs field.</summary>
		public virtual Nullable<System.Decimal> SvdBreakHrs
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdBreakHrs, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdBreakHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvdCargo field.</summary>
		public virtual Nullable<System.Single> SvdCargo
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdCargo, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdCargo, value); }
		}

		/// <summary>Gets / sets the value of the SvdCharterSpeed field.</summary>
		public virtual Nullable<System.Decimal> SvdCharterSpeed
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdCharterSpeed, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdCharterSpeed, value); }
		}

		/// <summary>Gets / sets the value of the SvdCreatedBy field.</summary>
		public virtual System.String SvdCreatedBy
		{ 
			get { return (System.String)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdCreatedBy, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the SvdCreatedOn field.</summary>
		public virtual System.DateTime SvdCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdCreatedOn, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the SvdDelete field.</summary>
		public virtual System.Boolean SvdDelete
		{ 
			get { return (System.Boolean)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdDelete, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdDelete, value); }
		}

		/// <summary>Gets / sets the value of the SvdDisEngine field.</summary>
		public virtual Nullable<System.Single> SvdDisEngine
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdDisEngine, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdDisEngine, value); }
		}

		/// <summary>Gets / sets the value of the SvdDistPassage field.</summary>
		public virtual Nullable<System.Single> SvdDistPassage
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdDistPassage, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdDistPassage, value); }
		}

		/// <summary>Gets / sets the value of the SvdDoFuelCons field.</summary>
		public virtual Nullable<System.Decimal> SvdDoFuelCons
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdDoFuelCons, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdDoFuelCons, value); }
		}

		/// <summary>Gets / sets the value of the SvdDrft field.</summary>
		public virtual Nullable<System.Single> SvdDrft
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdDrft, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdDrft, value); }
		}

		/// <summary>Gets / sets the value of the SvdFoFuelCons field.</summary>
		public virtual Nullable<System.Decimal> SvdFoFuelCons
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdFoFuelCons, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdFoFuelCons, value); }
		}

		/// <summary>Gets / sets the value of the SvdGoFuelCons field.</summary>
		public virtual Nullable<System.Decimal> SvdGoFuelCons
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdGoFuelCons, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdGoFuelCons, value); }
		}

		/// <summary>Gets / sets the value of the SvdId field. <br/><br/>PK: Y<br/>FK: N </summary>
		public virtual System.String SvdId
		{ 
			get { return (System.String)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdId, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdId, value); }
		}

		/// <summary>Gets / sets the value of the SvdLngcargoFuelCons field.</summary>
		public virtual Nullable<System.Decimal> SvdLngcargoFuelCons
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdLngcargoFuelCons, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdLngcargoFuelCons, value); }
		}

		/// <summary>Gets / sets the value of the SvdLngFuelCons field.</summary>
		public virtual Nullable<System.Decimal> SvdLngFuelCons
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdLngFuelCons, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdLngFuelCons, value); }
		}

		/// <summary>Gets / sets the value of the SvdLsfoFuelCons field.</summary>
		public virtual Nullable<System.Decimal> SvdLsfoFuelCons
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdLsfoFuelCons, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdLsfoFuelCons, value); }
		}

		/// <summary>Gets / sets the value of the SvdMeFuelCon field.</summary>
		public virtual Nullable<System.Single> SvdMeFuelCon
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdMeFuelCon, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdMeFuelCon, value); }
		}

		/// <summary>Gets / sets the value of the SvdMePwrOut field.</summary>
		public virtual Nullable<System.Single> SvdMePwrOut
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdMePwrOut, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdMePwrOut, value); }
		}

		/// <summary>Gets / sets the value of the SvdMerunHrs field.</summary>
		public virtual Nullable<System.Single> SvdMerunHrs
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdMerunHrs, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdMerunHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvdNoRecs field.</summary>
		public virtual Nullable<System.Int32> SvdNoRecs
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdNoRecs, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdNoRecs, value); }
		}

		/// <summary>Gets / sets the value of the SvdPosDate1 field.</summary>
		public virtual Nullable<System.DateTime> SvdPosDate1
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdPosDate1, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdPosDate1, value); }
		}

		/// <summary>Gets / sets the value of the SvdPosDate2 field.</summary>
		public virtual Nullable<System.DateTime> SvdPosDate2
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdPosDate2, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdPosDate2, value); }
		}

		/// <summary>Gets / sets the value of the SvdPropEng field.</summary>
		public virtual Nullable<System.Decimal> SvdPropEng
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdPropEng, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdPropEng, value); }
		}

		/// <summary>Gets / sets the value of the SvdPropPitch field.</summary>
		public virtual Nullable<System.Single> SvdPropPitch
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdPropPitch, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdPropPitch, value); }
		}

		/// <summary>Gets / sets the value of the SvdRevPer1000 field.</summary>
		public virtual Nullable<System.Single> SvdRevPer1000
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdRevPer1000, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdRevPer1000, value); }
		}

		/// <summary>Gets / sets the value of the SvdShftPwrOut field.</summary>
		public virtual Nullable<System.Single> SvdShftPwrOut
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdShftPwrOut, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdShftPwrOut, value); }
		}

		/// <summary>Gets / sets the value of the SvdShftRunHrs field.</summary>
		public virtual Nullable<System.Single> SvdShftRunHrs
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdShftRunHrs, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdShftRunHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvdSlip field.</summary>
		public virtual Nullable<System.Single> SvdSlip
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdSlip, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdSlip, value); }
		}

		/// <summary>Gets / sets the value of the SvdSludge field.</summary>
		public virtual Nullable<System.Single> SvdSludge
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdSludge, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdSludge, value); }
		}

		/// <summary>Gets / sets the value of the SvdTrmStrn field.</summary>
		public virtual Nullable<System.Single> SvdTrmStrn
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdTrmStrn, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdTrmStrn, value); }
		}

		/// <summary>Gets / sets the value of the SvdTurbPwrOut field.</summary>
		public virtual Nullable<System.Single> SvdTurbPwrOut
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdTurbPwrOut, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdTurbPwrOut, value); }
		}

		/// <summary>Gets / sets the value of the SvdTurbRunHrs field.</summary>
		public virtual Nullable<System.Single> SvdTurbRunHrs
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdTurbRunHrs, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdTurbRunHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvdUpdatedBy field.</summary>
		public virtual System.String SvdUpdatedBy
		{ 
			get { return (System.String)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdUpdatedBy, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the SvdUpdatedOn field.</summary>
		public virtual System.DateTime SvdUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdUpdatedOn, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the SvdVoyHrs field.</summary>
		public virtual Nullable<System.Single> SvdVoyHrs
		{ 
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdVoyHrs, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdVoyHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvdWindDir field.</summary>
		public virtual Nullable<System.Decimal> SvdWindDir
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdWindDir, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdWindDir, value); }
		}

		/// <summary>Gets / sets the value of the SvdWindForce field.</summary>
		public virtual Nullable<System.Decimal> SvdWindForce
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageDetailFieldIndex.SvdWindForce, false); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.SvdWindForce, value); }
		}

		/// <summary>Gets / sets the value of the VesId field. <br/><br/>PK: Y<br/>FK: Y </summary>
		public virtual System.String VesId
		{ 
			get { return (System.String)GetValue((int)SEEMPVoyageDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)SEEMPVoyageDetailFieldIndex.VesId, value); }
		}


		/// <summary>Gets / sets related entity of type 'SEEMPHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SEEMPHeaderEntity SEEMPHeader
		{
			get { return _sEEMPHeader; }
			// While deserializing, the link is wired directly so that navigator logic does not run
			// against a partly built graph. At any other time the navigator keeps the
			// back-reference collection named SEEMPVoyageDetails on the other side in step.
			set { if(this.IsDeserializing) { SetupSyncSEEMPHeader(value); } else {	SetSingleRelatedEntityNavigator(value, "SEEMPVoyageDetails", "SEEMPHeader", _sEEMPHeader, true); }}
		}

		/// <summary>Gets / sets related entity of type 'PoslistEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PoslistEntity Poslist
		{
			get { return _poslist; }
			// This follows the same split as SEEMPHeader: direct wiring during deserialization,
			// and the navigator otherwise.
			set { if(this.IsDeserializing) { SetupSyncPoslist(value); } else {	SetSingleRelatedEntityNavigator(value, "SEEMPVoyageDetails", "Poslist", _poslist, true); }}
		}

		/// <summary>The hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }  

		/// <summary>Returns true if this is a subtype entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }  

		/// <summary>Returns the integer value of the entity type of this entity. If this entity object belongs to a subtype in an inheritance
		/// hierarchy, it will return the enum value of the root entity of that hierarchy.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVoyageDetailEntity; } }  
		#endregion

		#region Custom Entity code

		#region OnInitialized
		partial void InitializeDIServices();

		partial void Initialize();

		partial void InitializeRegions();

		/// <summary>Called at the end of the constructor of this entity, so all fields are populated and all sub entities are initialized.</summary>
		protected override void OnInitialized()
		{
			// The service setup calls run after the base initialization, in a fixed order:
			// services first, then Initialize, then InitializeRegions. Later steps can rely on the
			// earlier ones.
			base.OnInitialized();

			// Dependency Injection call to virtual Method InitializeDIServices
			InitializeDIServices();

			// Dependency Injection call to virtual Method Initialize	
			Initialize();
			// Dependency Injection call to virtual Method InitializeRegions	
			InitializeRegions();
		}
		#endregion

		#region Idirtyable (partial) code

		public event EventHandler ValidationChanged;
	
		/// <summary>To identify if child/grandchild records are still invalid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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

		/// <summary>Executes before save, it will iterate all validation rules, for all invalid fields it will raise relevant errors</summary>
		/// <returns>true if its ok to save as all rules has been passed</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, and a null or empty result means the rule passed. A
			// passing rule never clears an error it set earlier, so this loop can add errors but
			// never remove them. When no rules are registered, nothing is added and the outcome
			// depends only on errors already stored.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// Raising the change notification on the failing field's name lets bound UI
					// pick up the new error text.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is taken from the whole per-field error store, not just from the rules that
			// ran in the loop above. An error recorded earlier, for example by
			// SetRelatedEntityFieldError, still makes the entity invalid until something clears
			// it. A null store and an empty store both count as valid.
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null) || (base.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		public static class MemberNames
		{
			public static readonly string SEEMPHeader = "SEEMPHeader";
			public static readonly string Poslist = "Poslist";
		}

		/// <summary>
		/// This stamps audit fields by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is covered. For this entity those are SvdCreatedBy,
		/// SvdCreatedOn, SvdUpdatedBy and SvdUpdatedOn. The created fields are only written for a
		/// new entity, while the updated fields are written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// This resolves the current-user service from the global service locator. A locator
			// that has not been configured, or a missing registration, fails here and stops the
			// save.
			var CUS = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy value as it was instead of clearing
						// it.
						if (CUS.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = CUS.GetCurrentUser().UserId;
						}
					}
					// Timestamps use local server time through DateTime.Now, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
                {
					// As with CreatedBy, a null user id keeps the existing UpdatedBy value.
					if (CUS.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = CUS.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
            }
        }

		/// <summary>
		/// This defaults to false, so auditing happens automatically unless a caller opts out.
		/// </summary>
		public bool ByPassAutoAuditing
        {
            get;
			set;
        }

		/// <summary>Called right before the <i>Save()</i> method saves the Entity to the Database</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            #region Auto Audit Fields
            // When ByPassAutoAuditing is set, none of the audit fields are touched, so the caller
            // must supply them. Validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            #endregion

			// Validation runs after the audit fields are stamped, so a rule that checks CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn sees the values that are about to be written.
			// Moving this above SetAuditFields would make such rules see the values from before
			// the save.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
				// The thrown exception aborts the save. The message lists every field error
				// currently recorded on the entity, one per line, and that includes errors set
				// earlier through SetRelatedEntityFieldError as well as those from this validation
				// pass.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// Key generation only covers a new entity with a single string primary key that is
			// still null. This entity's PosId, SphId and VesId properties are also marked as
			// primary key fields, so when the key has more than one field this block does nothing
			// and the caller must set every key value before saving.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
                {
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
						if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
							var PKGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it answers false, the key stays null and the
							// save goes ahead without a generated key.
							if (PKGen.IsEvraToStandardIdentifier(this))
                            {
                                var value = PKGen.GeneratePrimaryKey(this);
                                // The generated value is written straight into the key field
                                // before the save reaches the database, so the insert carries it.
                                this.PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
			}
		}

		/// <summary>
		/// Set relatedentity field error
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Class ENumerations
		#endregion
		#endregion

	}
}

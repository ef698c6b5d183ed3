using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvCfgIndirect'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvCfgIndirectEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private AcccompanyEntity _acccompany1;
		private AcccompanyEntity _acccompany2;
		private CompanyEntity _company;
		private CompanyEntity _company1;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// All names of navigators available on this entity type. Not all navigators might have meta-data available though.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			
			/// <summary>Member name Acccompany1</summary>
			public static readonly string Acccompany1 = "Acccompany1";
			
			/// <summary>Member name Acccompany2</summary>
			public static readonly string Acccompany2 = "Acccompany2";
			
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			
			/// <summary>Member name Company1</summary>
			public static readonly string Company1 = "Company1";
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static InvCfgIndirectEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="InvCfgIndirectEntity"/> class.</summary>
		public InvCfgIndirectEntity() : base("InvCfgIndirectEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvCfgIndirectEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvCfgIndirectEntity(IEntityFields2 fields) : base("InvCfgIndirectEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InvCfgIndirectEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this InvCfgIndirectEntity</param>
		public InvCfgIndirectEntity(IValidator validator) : base("InvCfgIndirectEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvCfgIndirectEntity"/> class</summary>
		/// <param name="iciId">PK value for InvCfgIndirect which data should be fetched into this InvCfgIndirect object</param>
		public InvCfgIndirectEntity(System.String iciId) : base("InvCfgIndirectEntity")
		{
			InitClassEmpty(null, null);
			this.IciId = iciId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvCfgIndirectEntity"/> class</summary>
		/// <param name="iciId">PK value for InvCfgIndirect which data should be fetched into this InvCfgIndirect object</param>
		/// <param name="validator">The custom validator object for this InvCfgIndirectEntity</param>
		public InvCfgIndirectEntity(System.String iciId, IValidator validator) : base("InvCfgIndirectEntity")
		{
			InitClassEmpty(validator, null);
			this.IciId = iciId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvCfgIndirectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserializing constructor does not run field initializers, so the rule
			// dictionary is rebuilt here. Without it, ValidateThis would throw on an entity that
			// was received through serialization.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// Related entities travel in the stream only in the non-Fast mode, and GetObjectData
			// writes them under the same condition, so the two must stay paired.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// The AfterSave handler is attached again to every restored related entity,
					// because event subscriptions are not carried through serialization.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_acccompany1 = (AcccompanyEntity)info.GetValue("_acccompany1", typeof(AcccompanyEntity));
				if(_acccompany1!=null)
				{
					_acccompany1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_acccompany2 = (AcccompanyEntity)info.GetValue("_acccompany2", typeof(AcccompanyEntity));
				if(_acccompany2!=null)
				{
					_acccompany2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company1 = (CompanyEntity)info.GetValue("_company1", typeof(CompanyEntity));
				if(_company1!=null)
				{
					_company1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed which is related to a navigator field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field directly detaches the matching navigator object. This
			// keeps the stale related entity from overwriting the new key value at save time.
			switch((InvCfgIndirectFieldIndex)fieldIndex)
			{
				// CliCmpId pairs with Company, CliCoyId with Acccompany, DstCmpId with Company1,
				// DstCoyId with Acccompany1, and SrcCoyId with Acccompany2. The numbered names do
				// not follow the field order.
				case InvCfgIndirectFieldIndex.CliCmpId:
					DesetupSyncCompany(true, false);
					break;
				case InvCfgIndirectFieldIndex.CliCoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case InvCfgIndirectFieldIndex.DstCmpId:
					DesetupSyncCompany1(true, false);
					break;
				case InvCfgIndirectFieldIndex.DstCoyId:
					DesetupSyncAcccompany1(true, false);
					break;
				case InvCfgIndirectFieldIndex.SrcCoyId:
					DesetupSyncAcccompany2(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a property on this object based on the information specified with the propertyname and the entity object received.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to use to set the property to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "Acccompany1":
					this.Acccompany1 = (AcccompanyEntity)entity;
					break;
				case "Acccompany2":
					this.Acccompany2 = (AcccompanyEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Company1":
					this.Company1 = (CompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a collection of all the Relations objects which represent the relationships (where this entity is the pk side) </summary>
		/// <returns>Collection with relation objects which represent the relations this entity has with other entities, where this entity is related via the foreign key</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets all the Relations objects which induce FK constraints for a FK field with the name specified</summary>
		/// <param name="fieldName">Name of the field for which the Relation objects have to be returned.</param>
		/// <returns>RelationCollection with Relation objects which represent the relations which induce a FK constraint for the field /specifiedusing its name <i>fieldName</i></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name gives an empty collection rather than an exception, so callers
			// that index the result must pass one of the five navigator names.
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(InvCfgIndirectEntity.Relations.AcccompanyEntityUsingCliCoyId);
					break;
				case "Acccompany1":
					toReturn.Add(InvCfgIndirectEntity.Relations.AcccompanyEntityUsingDstCoyId);
					break;
				case "Acccompany2":
					toReturn.Add(InvCfgIndirectEntity.Relations.AcccompanyEntityUsingSrcCoyId);
					break;
				case "Company":
					toReturn.Add(InvCfgIndirectEntity.Relations.CompanyEntityUsingCliCmpId);
					break;
				case "Company1":
					toReturn.Add(InvCfgIndirectEntity.Relations.CompanyEntityUsingDstCmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the specified property name has any related entities of which it's a 1:1 set. If this returns false the property isn't relevant for this call.</summary>
		/// <param name="propertyName">Name of the property to evaluate.</param>
		/// <returns>true if the property with the specified name has to be processed by CheckOneToOneRelations()</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int elementCount = 0;
			switch(propertyName)
			{
				case null:
					return ((elementCount > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "Acccompany1":
					SetupSyncAcccompany1(relatedEntity);
					break;
				case "Acccompany2":
					SetupSyncAcccompany2(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Company1":
					SetupSyncCompany1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "Acccompany1":
					DesetupSyncAcccompany1(false, true);
					break;
				case "Acccompany2":
					DesetupSyncAcccompany2(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Company1":
					DesetupSyncCompany1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related data objects, related to this entity with a relationship of type: 1:1, 1:m, m:1</summary>
		/// <returns>A List of IEntity2 objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets all related data objects, related to this entity with a relationship of type 1:n</summary>
		/// <returns>A List of IEntity2 objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All five referenced companies are returned here so they can be saved before this
			// record, which keeps the foreign keys it points at already in existence.
			var toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_acccompany1!=null)
			{
				toReturn.Add(_acccompany1);
			}
			if(_acccompany2!=null)
			{
				toReturn.Add(_acccompany2);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_company1!=null)
			{
				toReturn.Add(_company1);
			}
			return toReturn;
		}
		
		/// <summary> Gathers all the EntityCollections which are member of this class and which contain entities which are depending on this entity.</summary>
		/// <returns>A list of all the dependent EntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Serializes this entity using the .Net serialization routines. The optimization argument is ignored. SerializationInfo will be required to be initialized for the intended target framework and serialization method.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is sent as null while this entity is marked for deletion, so
				// deleted records do not drag their related companies along with them.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_acccompany1", (!this.MarkedForDeletion?_acccompany1:null));
				info.AddValue("_acccompany2", (!this.MarkedForDeletion?_acccompany2:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_company1", (!this.MarkedForDeletion?_company1:null));
			}
			// Serialize base class + EntityFactory member
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a list of all entity relations for the entity represented by this instance.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvCfgIndirectRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'AcccompanyEntity' which is related to this entity.</summary>
		/// <returns>A fetched related entity of type 'AcccompanyEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CliCoyId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'AcccompanyEntity' which is related to this entity.</summary>
		/// <returns>A fetched related entity of type 'AcccompanyEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany1()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.DstCoyId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'AcccompanyEntity' which is related to this entity.</summary>
		/// <returns>A fetched related entity of type 'AcccompanyEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany2()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.SrcCoyId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CompanyEntity' which is related to this entity.</summary>
		/// <returns>A fetched related entity of type 'CompanyEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CliCmpId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CompanyEntity' which is related to this entity.</summary>
		/// <returns>A fetched related entity of type 'CompanyEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany1()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.DstCmpId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EntityFactory classes.</summary>
		/// <returns>A fully initialized IEntityFactory2 instance which can produce instances of EntityFactory classes.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvCfgIndirectEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Returns all related data objects, which are related to this object through 1:1 relations, in a dictionary which is filled with their name
		/// as it is mapped in the database. This method is directly recursive, meaning that it will clone an entity, and start cloning all entities related to that entity
		/// one by one. This method is used by the Clone() functionality.</summary>
		/// <returns>Filled dictionary with directly related objects. Has to contain all 1:1 related enttiies. </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null navigators are included too, so a clone gets all five keys and can tell an
			// unset link from one that is absent.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("Acccompany1", _acccompany1);
			toReturn.Add("Acccompany2", _acccompany2);
			toReturn.Add("Company", _company);
			toReturn.Add("Company1", _company1);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IciId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrcCoyId", fieldHashtable);
		}
		


		/// <summary>Desets the sync for Acccompany.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the entity that there is no longer a relation with this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the foreign key fields which refer to the related entity representing by this instance.</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching clears CliCoyId only when resetFKFields is true. The field-change path
			// passes false, so the value just written by the caller is kept.
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.AcccompanyEntityUsingCliCoyIdStatic, true, signalRelatedEntity, "InvCfgIndirects", resetFKFields, new int[] { (int)InvCfgIndirectFieldIndex.CliCoyId } );
			_acccompany = null;
		}
	
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is fully
			// removed, with the related entity notified and the foreign key reset, before the new
			// one is attached.
			if(_acccompany!=relatedEntity)
			{		
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.AcccompanyEntityUsingCliCoyIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated by contained related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAcccompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Desets the sync for Acccompany1.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the entity that there is no longer a relation with this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the foreign key fields which refer to the related entity representing by this instance.</param>
		private void DesetupSyncAcccompany1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _acccompany1, new PropertyChangedEventHandler( OnAcccompany1PropertyChanged ), "Acccompany1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.AcccompanyEntityUsingDstCoyIdStatic, true, signalRelatedEntity, "InvCfgIndirects1", resetFKFields, new int[] { (int)InvCfgIndirectFieldIndex.DstCoyId } );
			_acccompany1 = null;
		}
	
		/// <summary>setups the sync logic for member _acccompany1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany1(IEntityCore relatedEntity)
		{
			if(_acccompany1!=relatedEntity)
			{		
				DesetupSyncAcccompany1(true, true);
				_acccompany1 = (AcccompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _acccompany1, new PropertyChangedEventHandler( OnAcccompany1PropertyChanged ), "Acccompany1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.AcccompanyEntityUsingDstCoyIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated by contained related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAcccompany1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Desets the sync for Acccompany2.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the entity that there is no longer a relation with this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the foreign key fields which refer to the related entity representing by this instance.</param>
		private void DesetupSyncAcccompany2(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _acccompany2, new PropertyChangedEventHandler( OnAcccompany2PropertyChanged ), "Acccompany2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.AcccompanyEntityUsingSrcCoyIdStatic, true, signalRelatedEntity, "InvCfgIndirects2", resetFKFields, new int[] { (int)InvCfgIndirectFieldIndex.SrcCoyId } );
			_acccompany2 = null;
		}
	
		/// <summary>setups the sync logic for member _acccompany2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany2(IEntityCore relatedEntity)
		{
			if(_acccompany2!=relatedEntity)
			{		
				DesetupSyncAcccompany2(true, true);
				_acccompany2 = (AcccompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _acccompany2, new PropertyChangedEventHandler( OnAcccompany2PropertyChanged ), "Acccompany2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.AcccompanyEntityUsingSrcCoyIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated by contained related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAcccompany2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Desets the sync for Company.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the entity that there is no longer a relation with this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the foreign key fields which refer to the related entity representing by this instance.</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.CompanyEntityUsingCliCmpIdStatic, true, signalRelatedEntity, "InvCfgIndirects", resetFKFields, new int[] { (int)InvCfgIndirectFieldIndex.CliCmpId } );
			_company = null;
		}
	
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.CompanyEntityUsingCliCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated by contained related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Desets the sync for Company1.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the entity that there is no longer a relation with this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the foreign key fields which refer to the related entity representing by this instance.</param>
		private void DesetupSyncCompany1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.CompanyEntityUsingDstCmpIdStatic, true, signalRelatedEntity, "InvCfgIndirects1", resetFKFields, new int[] { (int)InvCfgIndirectFieldIndex.DstCmpId } );
			_company1 = null;
		}
	
		/// <summary>setups the sync logic for member _company1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany1(IEntityCore relatedEntity)
		{
			if(_company1!=relatedEntity)
			{		
				DesetupSyncCompany1(true, true);
				_company1 = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvCfgIndirectRelations.CompanyEntityUsingDstCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated by contained related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompany1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvCfgIndirectEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When fields are passed in they are used as given and not recreated, so a caller's
			// field set and its values are kept.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations of the corresponding RelationClass.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvCfgIndirectRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvCfgIndirectRelations(); }
		}
		
		/// <summary> Creates the custom properties hashtable per FieldIndex and puts it in a static hashtable
		/// using the type name of this entity as the key
		/// It also copies all custom properties of type found in the base entity of this entity to the new hashtable so it beholds all custom properties
		/// for it's type and all base entity's with their FieldIndex elements.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary> Gets the prefetch path element for the navigator Acccompany</summary>
		/// <returns>Prefetch path element, ready to use in a PrefetchPath to satisfy the caller preferences to load the related entities specified, together with this query</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get
			{
				// Index 0 is safe here because GetRelationsForField always returns exactly one
				// relation for each of these five navigator names.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path element for the navigator Acccompany1</summary>
		/// <returns>Prefetch path element, ready to use in a PrefetchPath to satisfy the caller preferences to load the related entities specified, together with this query</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Acccompany1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path element for the navigator Acccompany2</summary>
		/// <returns>Prefetch path element, ready to use in a PrefetchPath to satisfy the caller preferences to load the related entities specified, together with this query</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany2
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Acccompany2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path element for the navigator Company</summary>
		/// <returns>Prefetch path element, ready to use in a PrefetchPath to satisfy the caller preferences to load the related entities specified, together with this query</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path element for the navigator Company1</summary>
		/// <returns>Prefetch path element, ready to use in a PrefetchPath to satisfy the caller preferences to load the related entities specified, together with this query</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Company1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the custom properties hashtable for this type, which represents the custom properties set only for this type
		/// using the FieldIndex as the key into the hashtable, and the hashtable to use as the value. You have to overrule this property in derived
		/// classes to return the proper hashtable. Otherwise you'll get the hashtable for this type. This is also the case if you're working with typed lists.
		/// If this property isn't overruled in a derived class. It also hides the static instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Creates the custom properties hashtables per FieldIndex per fieldname and puts it in a static hashtable
		/// using the type name of this entity as the key, and the custom properties per fieldname for that type.
		/// It also copies all custom properties per field of the base entity of this entity to the new hashtable so it beholds a copy of all custom properties per field for it's type and all base entity's.
		/// <br/><b>NOTE:</b>You have to overrule FieldsCustomPropertiesOfType in every derived entity to return the right dictionary of this class!</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable for this type, which represents the custom properties set only for this type
		/// using the FieldIndex as the key into the hashtable, and the hashtable to use as the value. You have to overrule this property in derived
		/// classes to return the proper hashtable. Otherwise you'll get the hashtable for this type. This is also the case if you're working with typed lists.
		/// If this property isn't overruled in a derived class. It also hides the static instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Represents the 'Attribute' field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INV_CFG_INDIRECT"."ATTRIBUTE".<br/>Table field type characteristics (type, precision, scale, length): NUMBER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Int32 Attribute
		{
			// This is a nullable NUMBER column read as a non-nullable Int32. A database null
			// therefore has to be handled by GetValue with the true flag, not by this cast.
			get { return (System.Int32)GetValue((int)InvCfgIndirectFieldIndex.Attribute, true); }
			set	{ SetValue((int)InvCfgIndirectFieldIndex.Attribute, value); }
		}
		/// <summary>Represents the 'CliCmpId' field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INV_CFG_INDIRECT"."CLI_CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CliCmpId
		{
			get { return (System.String)GetValue((int)InvCfgIndirectFieldIndex.CliCmpId, true); }
			set	{ SetValue((int)InvCfgIndirectFieldIndex.CliCmpId, value); }
		}
		/// <summary>Represents the 'CliCoyId' field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INV_CFG_INDIRECT"."CLI_COY_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CliCoyId
		{
			get { return (System.String)GetValue((int)InvCfgIndirectFieldIndex.CliCoyId, true); }
			set	{ SetValue((int)InvCfgIndirectFieldIndex.CliCoyId, value); }
		}
		/// <summary>Represents the 'DstCmpId' field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INV_CFG_INDIRECT"."DST_CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String DstCmpId
		{
			get { return (System.String)GetValue((int)InvCfgIndirectFieldIndex.DstCmpId, true); }
			set	{ SetValue((int)InvCfgIndirectFieldIndex.DstCmpId, value); }
		}
		/// <summary>Represents the 'DstCoyId' field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INV_CFG_INDIRECT"."DST_COY_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String DstCoyId
		{
			get { return (System.String)GetValue((int)InvCfgIndirectFieldIndex.DstCoyId, true); }
			set	{ SetValue((int)InvCfgIndirectFieldIndex.DstCoyId, value); }
		}
		/// <summary>Represents the 'IciId' field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INV_CFG_INDIRECT"."ICI_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String IciId
		{
			get { return (System.String)GetValue((int)InvCfgIndirectFieldIndex.IciId, true); }
			set	{ SetValue((int)InvCfgIndirectFieldIndex.IciId, value); }
		}
		/// <summary>Represents the 'IsrId' field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INV_CFG_INDIRECT"."ISR_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String IsrId
		{
			get { return (System.String)GetValue((int)InvCfgIndirectFieldIndex.IsrId, true); }
			set	{ SetValue((int)InvCfgIndirectFieldIndex.IsrId, value); }
		}
		/// <summary>Represents the 'Rowguid' field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INV_CFG_INDIRECT"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): RAW, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvCfgIndirectFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvCfgIndirectFieldIndex.Rowguid, value); }
		}
		/// <summary>Represents the 'SrcCoyId' field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INV_CFG_INDIRECT"."SRC_COY_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String SrcCoyId
		{
			get { return (System.String)GetValue((int)InvCfgIndirectFieldIndex.SrcCoyId, true); }
			set	{ SetValue((int)InvCfgIndirectFieldIndex.SrcCoyId, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'InvCfgIndirect.CliCoyId - Acccompany.CoyId (m:1)'</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// During deserialization the sync is set up directly, with no notice to the
					// other side. That avoids the related entity adding this entity to its
					// collection a second time.
					SetSingleRelatedEntityNavigator(value, "InvCfgIndirects", "Acccompany", _acccompany, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'InvCfgIndirect.DstCoyId - Acccompany.CoyId (m:1)'</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany1
		{
			get { return _acccompany1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany1(value);
				}
				else
				{
					// The reverse collection name on the related entity is InvCfgIndirects1 here.
					// It must match the name in DesetupSyncAcccompany1, or the entity would be
					// removed from a different collection than the one it was added to.
					SetSingleRelatedEntityNavigator(value, "InvCfgIndirects1", "Acccompany1", _acccompany1, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'InvCfgIndirect.SrcCoyId - Acccompany.CoyId (m:1)'</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany2
		{
			get { return _acccompany2; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvCfgIndirects2", "Acccompany2", _acccompany2, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'InvCfgIndirect.CliCmpId - Company.CmpId (m:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvCfgIndirects", "Company", _company, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'InvCfgIndirect.DstCmpId - Company.CmpId (m:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company1
		{
			get { return _company1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvCfgIndirects1", "Company1", _company1, true);
				}
			}
		}
	
		/// <summary>Determines if this entity is a subType of the entity represented by the passed in enum value, which represents a value in the EvraTo.DataServices.ShipSure.DAL.EntityType enum</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Determines if this entity is a subtype of another entity in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the related EntityType value for the entity fetched into this instance</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity);}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		
		
		#region Included Code

		#region Validationcode

		/// <summary>
		/// This event is raised when the validity of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates if the Entity is valid
		/// True if valid
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// Gets or sets if the Entity IsValid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty); // Raise event
					}
				}
			}
		}


		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Call this method to manually the validate the entity when required to do so.
		/// </summary>
		public bool ValidateThis()
		{
			// Iterate through validation rules and call methods to validate properties of the Entity
			foreach (var valrule in _validationRules)
			{
				// Each rule returns an error message or an empty string. A null or empty result is
				// treated as a pass, and the field's existing error is left as it was and is not
				// cleared.
				var result = valrule.Value(); // Call the validation rule to validate the property
				                              // A non-empty result is recorded as an error for the field
				if (!string.IsNullOrEmpty(result))
				{
					// Set the error for related entity field name
					SetEntityFieldError(valrule.Key, result, false);
					// The property-changed notice is raised after the error is stored, so that
					// listeners reading the error info see the new message.
					OnPropertyChanged(valrule.Key); // Needs this last
				}
			}
			// Pass through validation check
			// Check that data errors does not have any validation message.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}


		#endregion



		#region AutoAudit Fields

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator. If no locator is
			// configured, or no IContextUserService is registered, the save fails at this point.
			var ctxUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit columns are found by name suffix and not by a fixed field list. Any field
			// whose name ends with CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, and
			// this entity's own fields carry none of those suffixes, so the loop changes nothing
			// here.
			foreach (var field in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				// Set created by when record is new
				if (IsNew)
				{
					// Created stamps are written only while the record is new, so an update never
					// overwrites the original creator or creation time.
					if (field.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field untouched instead of clearing it.
						// GetCurrentUser is called twice, so both calls are expected to return the
						// same user.
						if (ctxUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = ctxUserService.GetCurrentUser().UserId;
					}
					
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stamps depend on the time
						// zone of the machine that saves the record.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Updated stamps are written on every save, including the first one. On a new
				// record the created and updated fields therefore match.
				if (field.EndsWith("UpdatedBy"))
				{
					if (ctxUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = ctxUserService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Ensures the specific entity class can turn off audit when interfacing via system services that might cause password corruption and or login issues.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }



		#endregion

		/// <summary>
		/// Runs before Entity is saved (For any custom processing e.g. sequence generation or audit data stamping)
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			//sets audit fields (assumes that field names are consistent to our standards for auditing fields - ends with e.g. UpdatedBy, Updated On, CreatedBy etc.)
			//see the ByPassAutoAuditing property to turn this off. Default is to call this method
			if(!this.ByPassAutoAuditing) SetAuditFields(); 




			//validate entity data
			if (!this.ValidateThis())
			{
				var sErrors = new System.Text.StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					//return the given error
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						sErrors.Append(Environment.NewLine);
						sErrors.Append(err.Value);
					}
				}

				// Throwing here aborts the save before a primary key is generated. All collected
				// field errors are joined one per line into the message, so a caller sees every
				// failing field at once rather than only the first.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sErrors, this);
			}


			//generate identifier for primary key field based on the context (Uses interface to IOC container)
			if(this.IsNew)
			{

				if (this.PrimaryKeyFields.Count == 1)
				{

					// Key generation applies only to a single string key column. A composite key,
					// or a key of any other type, is left for the caller to set before saving.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//Auto assign primary key sequence number if codes are not manually set (called on save)
						if (PrimaryKeyFields[0].CurrentValue == null) //currently handles only null
						{
							//uses IOC container to get service
							var svc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							//assigns primary key sequence from database sequence naming convention
							if (svc.IsEvraToStandardIdentifier(this))
							{
								// The generated key is written only when the service reports this
								// entity as following the standard identifier form. Otherwise
								// IciId stays null and the save goes ahead with no key value.
								var sSequenceKey = svc.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = sSequenceKey;
							}
						}
					}
				}	
			}
		}


		#endregion

		#region Public Methods

		/// <summary>
		/// Sets the field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// The error is stored before the notice is raised, so that bound views see the
			// message. Any error set this way also blocks the next save.
			OnPropertyChanged(fieldname); // Needs this last
		}


		#endregion
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
	/// Entity class which represents the entity 'InvoiceMemo'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvoiceMemoEntity : CommonEntityBase
    {
        private MemoNoteTypeEntity _memoNoteType;
        private CompanyEntity _company;
        private UserDetailEntity _userDetailFrom, _userDetailTo;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// Fills every field of a new memo in one call. ImeDate is stamped with local DateTime.Now
        /// here, not at save time. ImeTo holds the display name, while ImeToUserId and
        /// ImeToCompanyId hold the keys for the user and company relations.
        /// </summary>
        public void SetMemoParameters(string invoiceHeaderId,string userIdFrom,string toName,string toUserId,string toCompanyId,string title,
         string memoMessage, bool isResolved, MemoNoteTypeEnum memoType)
        {
            this.ImeDate = DateTime.Now;
            this.ImeFrom = userIdFrom;
            this.ImeTo = toName;
            this.ImeToUserId = toUserId;
            this.ImeToCompanyId = toCompanyId;
            this.ImeInvoiceInhId = invoiceHeaderId;
            this.ImeTitle = title;
            this.ImeMessage = memoMessage;
            this.ImeResolved = isResolved;
            // MntId stores the key string for the enum value, and that string is also the foreign
            // key to MemoNoteType. Setting it goes through SetValue and can detach an already
            // loaded MemoNoteType entity. See PerformDesyncSetupFKFieldChange.
            this.MntId = Shared.Enumerations.EnumsHelper.GetKeyValue(memoType);
        }

		/// <summary>
		/// The static tables are built once per type, before any instance exists. CustomProperties
		/// stays empty, and every field gets an empty table of its own.
		/// </summary>
		static InvoiceMemoEntity()
		{
			SetupCustomPropertyHashtables();
		}

		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> Initializes a new instance of the <see cref="InvoiceMemoEntity"/> class.</summary>
		public InvoiceMemoEntity():base("InvoiceMemoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceMemoEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceMemoEntity(IEntityFields2 fields):base("InvoiceMemoEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvoiceMemoEntity"/> class using a custom validator</summary>
        /// <param name="validator">Custom validator to use in this instance.</param>
		public InvoiceMemoEntity(IValidator validator):base("InvoiceMemoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceMemoEntity"/> class.</summary>
        /// <param name="imeId">PK value for InvoiceMemo which data should be fetched into this InvoiceMemo object</param>
		public InvoiceMemoEntity(System.String imeId):base("InvoiceMemoEntity")
		{
			InitClassEmpty(null, null);
			this.ImeId = imeId;
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceMemoEntity"/> class.</summary>
        /// <param name="imeId">PK value for InvoiceMemo which data should be fetched into this InvoiceMemo object</param>
        /// <param name="validator">The custom validator object for this InvoiceMemoEntity</param>
		public InvoiceMemoEntity(System.String imeId, IValidator validator):base("InvoiceMemoEntity")
		{
			InitClassEmpty(validator, null);
			this.ImeId = imeId;
		}
				
        /// <summary>Private constructor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceMemoEntity(SerializationInfo info, StreamingContext context):base(info, context)
			
		{
			// The field initializer does not run for this constructor, so the rules dictionary is
			// created here explicitly. Without it, ValidateThis would throw on a deserialized
			// instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written to the stream only when optimization is not Fast, and
			// GetObjectData mirrors this rule. Both sides must use the same setting, or the reads
			// here will not match what was written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_memoNoteType = (MemoNoteTypeEntity)info.GetValue("_memoNoteType", typeof(MemoNoteTypeEntity));
				if(_memoNoteType!=null)
				{
					// The AfterSave handlers are reattached because event subscriptions are not
					// kept across serialization.
					_memoNoteType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailFrom = (UserDetailEntity)info.GetValue("_userDetailFrom", typeof(UserDetailEntity));
				if(_userDetailFrom!=null)
				{
					_userDetailFrom.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailTo = (UserDetailEntity)info.GetValue("_userDetailTo", typeof(UserDetailEntity));
				if(_userDetailTo!=null)
				{
					_userDetailTo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is dereferenced and optionally unset.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign-key field changes, the matching related entity is detached. The FK
			// fields themselves are not reset, since the new value was just written.
			switch((InvoiceMemoFieldIndex)fieldIndex)
			{
				case InvoiceMemoFieldIndex.ImeFrom:
					DesetupSyncUserDetailFrom(true, false);
                    break;
				case InvoiceMemoFieldIndex.ImeToCompanyId:
					DesetupSyncCompany(true, false);
                    break;
				case InvoiceMemoFieldIndex.ImeToUserId:
					DesetupSyncUserDetailTo(true, false);
                    break;
				case InvoiceMemoFieldIndex.MntId:
					DesetupSyncMemoNoteType(true, false);
                    break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Initializes the member variables (collections related entities and their change listener events) when deserialization is used and the deserialized (older) version misses these member objects</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _memoNoteType</summary>
		private void DesetupSyncMemoNoteType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _memoNoteType, new PropertyChangedEventHandler( OnMemoNoteTypePropertyChanged ), "MemoNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, signalRelatedEntity, "InvoiceMemos", resetFKFields, new int[] { (int)InvoiceMemoFieldIndex.MntId } );
			_memoNoteType = null;
		}
		
		/// <summary> setups the sync logic for member _memoNoteType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMemoNoteType(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set is a no-op, which avoids a detach and
			// reattach cycle that would clear the FK field.
			if(_memoNoteType==relatedEntity)
			{
				return;
			}		
			// Detaching the old entity first resets the FK field and signals the old entity, so a
			// memo is never linked from two parents at once.
			DesetupSyncMemoNoteType(true, true);
			_memoNoteType = (MemoNoteTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _memoNoteType, new PropertyChangedEventHandler( OnMemoNoteTypePropertyChanged ), "MemoNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler which will be called when the referenced entity changes.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMemoNoteTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceMemoRelations.CompanyEntityUsingImeToCompanyIdStatic, true, signalRelatedEntity, "InvoiceMemos", resetFKFields, new int[] { (int)InvoiceMemoFieldIndex.ImeToCompanyId } );
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company==relatedEntity)
			{
				return;
			}		
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceMemoRelations.CompanyEntityUsingImeToCompanyIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler which will be called when the referenced entity changes.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _userDetailFrom</summary>
		private void DesetupSyncUserDetailFrom(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetailFrom, new PropertyChangedEventHandler( OnUserDetailFromPropertyChanged ), "UserDetailFrom", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceMemoRelations.UserDetailEntityUsingImeFromStatic, true, signalRelatedEntity, "InvoiceMemosFromUser", resetFKFields, new int[] { (int)InvoiceMemoFieldIndex.ImeFrom } );
			_userDetailFrom = null;
		}
		
		/// <summary> setups the sync logic for member _userDetailFrom</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailFrom(IEntityCore relatedEntity)
		{
			if(_userDetailFrom==relatedEntity)
			{
				return;
			}		
			DesetupSyncUserDetailFrom(true, true);
			_userDetailFrom = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetailFrom, new PropertyChangedEventHandler( OnUserDetailFromPropertyChanged ), "UserDetailFrom", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceMemoRelations.UserDetailEntityUsingImeFromStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler which will be called when the referenced entity changes.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailFromPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _userDetailTo</summary>
		private void DesetupSyncUserDetailTo(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetailTo, new PropertyChangedEventHandler( OnUserDetailToPropertyChanged ), "UserDetailTo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceMemoRelations.UserDetailEntityUsingImeToUserIdStatic, true, signalRelatedEntity, "InvoiceMemosToUser", resetFKFields, new int[] { (int)InvoiceMemoFieldIndex.ImeToUserId } );
			_userDetailTo = null;
		}
		
		/// <summary> setups the sync logic for member _userDetailTo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailTo(IEntityCore relatedEntity)
		{
			if(_userDetailTo==relatedEntity)
			{
				return;
			}		
			DesetupSyncUserDetailTo(true, true);
			_userDetailTo = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetailTo, new PropertyChangedEventHandler( OnUserDetailToPropertyChanged ), "UserDetailTo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceMemoRelations.UserDetailEntityUsingImeToUserIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler which will be called when the referenced entity changes.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailToPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MemoNoteType":
					this.MemoNoteType = (MemoNoteTypeEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "UserDetailFrom":
					this.UserDetailFrom = (UserDetailEntity)entity;
					break;
				case "UserDetailTo":
					this.UserDetailTo = (UserDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Found relations collection, otherwise an empty collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the specified fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Found relations collection, otherwise an empty collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection instead of throwing.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MemoNoteType":
					toReturn.Add(Relations.MemoNoteTypeEntityUsingMntId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingImeToCompanyId);
					break;
				case "UserDetailFrom":
					toReturn.Add(Relations.UserDetailEntityUsingImeFrom);
					break;
				case "UserDetailTo":
					toReturn.Add(Relations.UserDetailEntityUsingImeToUserId);
					break;
					
				default:
					break; 
			}
			return toReturn;
		}

		/// <summary> Creates entity instances for navigator properties which where not already fetched from the persistent storage.</summary>
		/// <param name="propertyName">Name of the property for which the entity should be fetched.</param>
		/// <remarks>Should not be called if the property already has a value.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations, so the result always comes from the base
			// class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field representing the related entity property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MemoNoteType":
					SetupSyncMemoNoteType(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "UserDetailFrom":
					SetupSyncUserDetailFrom(relatedEntity);
					break;
				case "UserDetailTo":
					SetupSyncUserDetailTo(relatedEntity);
					break;
					
				default:
					break; 
			}
		}

		/// <summary>Unsets the related entity property which matches with the passed in field name. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field representing the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MemoNoteType":
					// On the prefetch path, the related side is not signalled because the
					// framework is already handling that side. Only the FK field is reset.
					DesetupSyncMemoNoteType(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "UserDetailFrom":
					DesetupSyncUserDetailFrom(false, true);
					break;
				case "UserDetailTo":
					DesetupSyncUserDetailTo(false, true);
					break;
					
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which depend on this entity via foreign key (i.e. this entity contains the PK). </summary>
		/// <returns>Array with dependent entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are dependent on this entity via a foreign key (i.e. the PK of this entity is a FK in the entities in the list) </summary>
		/// <returns>Array with dependent entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// Related entities on the foreign-key side are returned here so that they can be saved
			// before this memo, which refers to them.
			if(_memoNoteType!=null)
			{
				toReturn.Add(_memoNoteType);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_userDetailFrom!=null)
			{
				toReturn.Add(_userDetailFrom);
			}
			if(_userDetailTo!=null)
			{
				toReturn.Add(_userDetailTo);
			}

			return toReturn;
		}

		/// <summary> Gets a list with EntityCollections which have to be persisted after this entity is persisted.</summary>
		/// <returns>Array with EntityCollections depending on this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		
		/// <summary>Performs the serialization of the bi-directional relations, used by the GetObjectData() implementation</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// relations are not carried along with it.
				info.AddValue("_memoNoteType", (!this.MarkedForDeletion?_memoNoteType:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_userDetailFrom", (!this.MarkedForDeletion?_userDetailFrom:null));
				info.AddValue("_userDetailTo", (!this.MarkedForDeletion?_userDetailTo:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a list of EntityRelation objects with objects which represent all possible relations for this type of entity, related to the entities they represent.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceMemoRelations().GetAllRelations();
		}
		



		/// <summary>Gets the IRelationPredicateBucket object to get a bucket with all info to traverse this relation from this entity to MemoNoteTypeEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMemoNoteType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The bucket compares MntId with the current field value, so a null MntId builds an
			// equality predicate against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(MemoNoteTypeFields.MntId), null, ComparisonOperator.Equal, this.MntId));
			return bucket;

		}

		/// <summary>Gets the IRelationPredicateBucket object to get a bucket with all info to traverse this relation from this entity to CompanyEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(CompanyFields.CmpId), null, ComparisonOperator.Equal, this.ImeToCompanyId));
			return bucket;

		}

		/// <summary>Gets the IRelationPredicateBucket object to get a bucket with all info to traverse this relation from this entity to UserDetailEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailFrom()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(UserDetailFields.UsrId), null, ComparisonOperator.Equal, this.ImeFrom));
			return bucket;

		}

		/// <summary>Gets the IRelationPredicateBucket object to get a bucket with all info to traverse this relation from this entity to UserDetailEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailTo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(UserDetailFields.UsrId), null, ComparisonOperator.Equal, this.ImeToUserId));
			return bucket;

		}

		/// <summary>Creates a new IEntityFactory2 object which is used by the base proactor to instantiate entity objects.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceMemoEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue (as needed). It only adds them if there are any present, it doesn't fetch them. This method is one of the two recursive methods used
		/// to handle deep recursive CollectionsQueue population logic. This method is directly called to add collections directly referenced by this entity, the other inner half private
		/// method is called to add collections referenced by lower hierarchy types.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the MemberEntityCollections queue the collections related to this entity and adds them to the passed in queue. returns true if entities were found, false otherwise.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether [has populated member entity collections].</summary>
		/// <returns>
		///   <c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
            bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>This method is one of the two recursive methods used
		/// to handle deep recursive CollectionsQueue population loginc. This method is called to create either only the collections directly referenced by this entity or collections
		/// referenced by lower hierarchy types.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets an simple bucket object with the related data of this object</summary>
		/// <returns> The related entity that would be connected with FK values of this object in the database</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MemoNoteType", _memoNoteType);
			toReturn.Add("Company", _company);
			toReturn.Add("UserDetailFrom", _userDetailFrom);
			toReturn.Add("UserDetailTo", _userDetailTo);
			return toReturn;
		}
		#region Custom Property Hashtables Setup

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeFrom", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeInvoiceInhId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeMessage", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeResolved", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeTitle", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeTo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeToCompanyId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeToUserId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImeUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("MntId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            // Each field name may appear only once; a duplicate Add would throw in the static
            // constructor and make the type unusable.
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

		#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as given; otherwise a fresh field set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		#region Custom Entity Logic
		
		/// <summary> Returns a new relations object for this entity type.</summary>
		public static InvoiceMemoRelations Relations
		{
			// Each access builds a new relations object, so callers should not depend on getting
			// back the same instance.
			get { return new InvoiceMemoRelations();}
		}

		/// <summary> Gets the Custom Properties hashtable with the property values in the format: Key -> PropertyName, Value -> PropertyValue </summary>
		/// <remarks>The use of the Custom Properties Hashtable is generally for storing information related to data-binding or for Model-View-Controller type support classes
		/// such as Validators etc. </remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Gets the related entity set for the MemoNoteType relation directly or through a related entity, fetches it if needed.</summary>
		public static IPrefetchPathElement2 PrefetchPathMemoNoteType
		{
			get
			{
				// The relation is taken from GetRelationsForField at index 0. That index is valid
				// only while the switch there adds a relation for "MemoNoteType".
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MemoNoteTypeEntityFactory))), (IEntityRelation)GetRelationsForField("MemoNoteType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MemoNoteTypeEntity, 0, null, null, null, null, "MemoNoteType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
			
		}

		/// <summary>Gets the related entity set for the Company relation directly or through a related entity, fetches it if needed.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
			
		}

		/// <summary>Gets the related entity set for the UserDetailFrom relation directly or through a related entity, fetches it if needed.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetailFrom
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailFrom")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailFrom", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
			
		}

		/// <summary>Gets the related entity set for the UserDetailTo relation directly or through a related entity, fetches it if needed.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetailTo
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailTo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailTo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
			
		}

        /// <summary> The custom properties for this entity type.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return InvoiceMemoEntity.CustomProperties;}
        }

        /// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }
        /// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Field names are
        /// the CLR names of the fields in this entity.</summary>
        [Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceMemoEntity.FieldsCustomProperties;}
		}

		/// <summary> The ImeDate property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.DateTime ImeDate
		{
			get { return (System.DateTime)GetValue((int)InvoiceMemoFieldIndex.ImeDate, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeDate, value); }
		}

		/// <summary> The ImeFrom property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String ImeFrom
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.ImeFrom, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeFrom, value); }
		}

		/// <summary> The ImeId property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String ImeId
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.ImeId, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeId, value); }
		}

		/// <summary> The ImeInvoiceInhId property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String ImeInvoiceInhId
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.ImeInvoiceInhId, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeInvoiceInhId, value); }
		}

		/// <summary> The ImeMessage property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String ImeMessage
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.ImeMessage, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeMessage, value); }
		}

		/// <summary> The ImeResolved property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.Boolean ImeResolved
		{
			get { return (System.Boolean)GetValue((int)InvoiceMemoFieldIndex.ImeResolved, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeResolved, value); }
		}

		/// <summary> The ImeTitle property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String ImeTitle
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.ImeTitle, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeTitle, value); }
		}

		/// <summary> The ImeTo property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String ImeTo
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.ImeTo, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeTo, value); }
		}

		/// <summary> The ImeToCompanyId property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String ImeToCompanyId
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.ImeToCompanyId, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeToCompanyId, value); }
		}

		/// <summary> The ImeToUserId property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String ImeToUserId
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.ImeToUserId, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeToUserId, value); }
		}

		/// <summary> The ImeUpdatedBy property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String ImeUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.ImeUpdatedBy, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeUpdatedBy, value); }
		}

		/// <summary> The ImeUpdatedOn property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.DateTime ImeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoiceMemoFieldIndex.ImeUpdatedOn, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.ImeUpdatedOn, value); }
		}

		/// <summary> The MntId property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.String MntId
		{
			get { return (System.String)GetValue((int)InvoiceMemoFieldIndex.MntId, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.MntId, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceMemo<br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceMemoFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'MemoNoteTypeEntity' which has to be set using a fetch action earlier. If not set, the property Entity will be a new, empty entity and the field will be set to NULL. </summary>
		[Browsable(false)]
		public virtual MemoNoteTypeEntity MemoNoteType
		{
			get { return _memoNoteType; }
			// While deserializing, the relation is wired directly. Otherwise the framework
			// navigator setter handles both sides, using "InvoiceMemos" as the collection name on
			// the related entity.
			set { if(IsDeserializing) { SetupSyncMemoNoteType(value);} else {		SetSingleRelatedEntityNavigator(value, "InvoiceMemos", "MemoNoteType", _memoNoteType, true); }}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If not set, the property Entity will be a new, empty entity and the field will be set to NULL. </summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set { if(IsDeserializing) { SetupSyncCompany(value);} else {		SetSingleRelatedEntityNavigator(value, "InvoiceMemos", "Company", _company, true); }}
		}
		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If not set, the property UserDetailFrom will be a new, empty entity and the field will be set to NULL.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailFrom
		{
			get { return _userDetailFrom; }
			// Both user relations point to UserDetailEntity. They are told apart by the
			// back-collection names "InvoiceMemosFromUser" and "InvoiceMemosToUser", which must
			// match the ones used in DesetupSyncUserDetailFrom and DesetupSyncUserDetailTo.
			set { if(IsDeserializing) { SetupSyncUserDetailFrom(value);} else {		SetSingleRelatedEntityNavigator(value, "InvoiceMemosFromUser", "UserDetailFrom", _userDetailFrom, true); }}
		}
		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If not set, the property UserDetailTo will be a new, empty entity and the field will be set to NULL.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailTo
		{
			get { return _userDetailTo; }
			set { if(IsDeserializing) { SetupSyncUserDetailTo(value);} else {		SetSingleRelatedEntityNavigator(value, "InvoiceMemosToUser", "UserDetailTo", _userDetailTo, true); }}
		}



		/// <summary>Returns true if the current entity is in a hierarchy, it has to property return the InheritanceHierarchyType value which indicates what kind of hierarchy it is</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary> Returns true if the current entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Returns the value of the entity's discriminator column (TypeDiscriminatorColumn) if the current entity is in an hierarchy.</summary>
        [Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMemoEntity); }
		}

		

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}


	    public event System.EventHandler ValidationChanged;

	    private bool _isValid;
	    public bool IsValidEntity
	    {
	        get
	        {
	            return _isValid;
	        }
	        set
	        {
	            // ValidationChanged fires only when the value actually flips, so repeated
	            // validations with the same outcome raise no event.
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

	    /// <summary>
	    /// Runs every registered rule. A rule returns a non-empty message to flag its key field;
	    /// null or an empty string means the field passes. The rules dictionary starts empty in
	    /// every constructor shown, so with no rules added, the result depends only on errors
	    /// already recorded.
	    /// </summary>
	    public bool ValidateThis()
	    {
	        foreach (var action in _validationRules)
	        {
	            var result = action.Value.Invoke();
	            
	            if(!String.IsNullOrEmpty(result))
	            {
	                this.SetEntityFieldError(action.Key, result, false);
	                this.OnPropertyChanged(action.Key);
	                
	            }
	        }


	        // The entity is valid only when there are no recorded field errors at all, whichever
	        // rule or caller recorded them.
	        this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
	        return this.IsValidEntity;
	    }

	    #region Audit Fields

	    /// <summary>
	    /// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
	    /// UpdatedBy or UpdatedOn is filled. For this entity only ImeUpdatedBy and ImeUpdatedOn
	    /// match. The Created fields are set only while the entity is new, while the Updated fields
	    /// are set on every save.
	    /// </summary>
	    private void SetAuditFields()
	    {

	        // The user service is resolved on every call through the service locator, so a locator
	        // with no IContextUserService registered makes every audited save throw.
	        var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
	        foreach (var fieldName in Fields.GetFieldNames())
	        {

	            if (this.IsNew)
	            {
	                if (fieldName.EndsWith("CreatedBy"))
	                {
	                    // The current user is fetched twice. When the user id is null, the field
	                    // keeps its previous value instead of being overwritten with null.
	                    if (contextService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
	                }
	                if (fieldName.EndsWith("CreatedOn"))
	                {
	                    Fields[fieldName].CurrentValue = DateTime.Now;    
	                }

	            }
	            if (fieldName.EndsWith("UpdatedBy"))
	            {
	                if(contextService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
	            }
	            if (fieldName.EndsWith("UpdatedOn"))
	            {
	                // DateTime.Now is local server time, and each field gets its own read of the
	                // clock, so two stamped fields can differ by a few ticks.
	                Fields[fieldName].CurrentValue = DateTime.Now;
	            }
	        }
	    }

	    #endregion

	    /// <summary>
	    /// When true, the save will not do any field level auditing
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

	    /// <summary>
	    /// Runs before every save: audit fields are stamped first, then validation, then key
	    /// generation. Stamping comes before validation so that any rule on the audit fields sees
	    /// the values about to be stored. An invalid entity throws ORMEntityValidationException,
	    /// and the save is aborted before any key is generated.
	    /// </summary>
	    protected override void OnBeforeEntitySave()
	    {
	        base.OnBeforeEntitySave();
	        // With ByPassAutoAuditing set, the audit fields keep whatever values they already
	        // hold.
	        if (!ByPassAutoAuditing) SetAuditFields();
	        // ValidateThis only adds field errors and never clears them, so an error set earlier
	        // by SetRelatedEntityFieldError or by a previous validation also blocks this save.
	        if (!ValidateThis())
	        {
	            var errs = new System.Text.StringBuilder();
	            if (this.DataErrorInfoErrorsPerField != null)
	            {
	                foreach (var item in this.DataErrorInfoErrorsPerField)
	                {
	                    errs.Append(Environment.NewLine);
	                    errs.Append(item.Value);
	                }
	            }
	            // The message lists each field error on its own line. For example, two errors on
	            // ImeTitle and MntId give the header, a blank line, and then the two error texts,
	            // one per line.
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errs.ToString(), this);
	        }

            // A key is generated only for a new entity with exactly one primary-key field, when
            // that field is a string that is still null. An empty string counts as set and is
            // saved as given. A composite key or a non-string key is never filled here.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // Check if the primay key is a string and if it has been set, if not then change it
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {

                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Check if the primary key is a standard identifier, if so then generate a new value for it

                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it does not, the key stays null and the save
                            // goes ahead without a key value.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // Set the new value 
                                var pkValue = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }

	    }

	    /// <summary>
	    /// Records an error that ValidateThis does not clear, so it blocks the next save until it
	    /// is removed elsewhere.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        // The last argument is false, which matches how ValidateThis sets its own errors.
	        this.SetEntityFieldError(fieldname, result, false);
	        this.OnPropertyChanged(fieldname);
	    }

		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string MemoNoteType = "MemoNoteType";
			public static readonly string Company = "Company";
			public static readonly string UserDetailFrom = "UserDetailFrom";
			public static readonly string UserDetailTo = "UserDetailTo";
		}
	}
}

///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.15
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using System.Collections;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountingFinancialYear'.<br/><br/></summary>
	[Serializable]
	public class AccountingFinancialYearEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or deriving entity classes is constructed. </summary>
		static AccountingFinancialYearEntity()
		{
			// The static tables are filled once per AppDomain, before any instance exists, and are
			// shared by every instance.
			SetupCustomPropertyHashtables();
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string,Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="AccountingFinancialYearEntity"/> class.</summary>
		public AccountingFinancialYearEntity():base("AccountingFinancialYearEntity")
		{
			InitClassEmpty(null, null);
			
			
		}

		/// <summary>Initializes a new instance of the <see cref="AccountingFinancialYearEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AccountingFinancialYearEntity(IEntityFields2 fields):base("AccountingFinancialYearEntity")
		{
			InitClassEmpty(null, fields);
															
		}	
		
		/// <summary>Initializes a new instance of the <see cref="AccountingFinancialYearEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this AccountingFinancialYearEntity</param>
		public AccountingFinancialYearEntity(IValidator validator):base("AccountingFinancialYearEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="AccountingFinancialYearEntity"/> class.</summary>
		/// <param name="afyId">PK value for AccountingFinancialYear which data should be fetched into this AccountingFinancialYear object</param>
		public AccountingFinancialYearEntity(System.String afyId):base("AccountingFinancialYearEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key here only sets the field value. Nothing is fetched from the
			// database.
			this.AfyId = afyId;
		}

		/// <summary>Initializes a new instance of the <see cref="AccountingFinancialYearEntity"/> class.</summary>
		/// <param name="afyId">PK value for AccountingFinancialYear which data should be fetched into this AccountingFinancialYear object</param>
		/// <param name="validator">The custom validator object for this AccountingFinancialYearEntity</param>
		public AccountingFinancialYearEntity(System.String afyId, IValidator validator):base("AccountingFinancialYearEntity")
		{
			InitClassEmpty(validator, null);
			this.AfyId = afyId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AccountingFinancialYearEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The rule dictionary is created here because deserialization does not run field
            // initializers, so without this line it would be null.
            _validationRules = new Dictionary<string, Func<string>>();
            // In the fast serialization mode the related company is not read back, so a
            // deserialized entity then has no Acccompany.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// Subscribing to the company's AfterSave restores the link that was set up
					// before serialization. This lets a save of the company flow back into this
					// entity.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
        /// <summary>Performs the desync setup when a field that is used as a FK target for the relation this entity instance has with 1 or more other entities, is modified. PLEASE NOTE that the actual field mentioned isn't modified. Only its link information (like FK fields) is updated to point to a different Entity instance </summary>
        /// <param name="fieldIndex">Index of the field.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			AccountingFinancialYearFieldIndex index = (AccountingFinancialYearFieldIndex)fieldIndex;
			switch(index)
			{
				case AccountingFinancialYearFieldIndex.CoyId:
					// Changing CoyId directly drops the related company object but leaves CoyId as
					// set. The company's collection is signalled, so both sides stop pointing at
					// each other.
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}		
				
		/// <summary>Returns the RelationCollection mapped through the relation object with the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Related RelationCollection if there is a mapping through a RelationCollection, otherwise empty RelationCollection. </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AccountingFinancialYearEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the RelationCollection mapped through the relation object with the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Related RelationCollection if there is a mapping through a RelationCollection, otherwise empty RelationCollection. </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Names without a mapped relation get an empty collection rather than null.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					relations.Add(AccountingFinancialYearEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether the relations required to determine if this entity is dependent on another Entity that is marked for deletion are present.</summary>
        /// <param name="propertyName">Name of the property.</param>
		/// <returns>Returns true if the relation required to test if this Entity is depdendent on another Entity marked for deletion is present</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// if CheckOneWayRelations returns true problems can arise during save/delete actions
			int numberOfRelationsNotMapped = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfRelationsNotMapped > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the IEntity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the relatedEntity</param>
		/// <param name="fieldName">Name of the field mapped onto the related property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					this.SetupSyncAcccompany(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property referenced by the 'fieldName' parameter</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
        /// <param name="fieldName">Name of the field mapped onto the property</param>
        /// <param name="signalRelatedEntityManyToOne">When set to true, and a resulting operation did unset an entity, it will signal this related entity in a possible many-to-one relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// Here the foreign key is reset as well, but the company is not signalled,
					// because the unset request came from the company's side.
					this.DesetupSyncAcccompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity is dependent on (so this entity has a relation to them int the context of DependentRelationType.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity is dependent on (so this entity has a relation to them int the context of DependentRelationType.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				// The company is returned as a dependency, so the framework saves it before this
				// entity and its key is available for CoyId.
				toReturn.Add(_acccompany);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all collections this instance references, either directly through a member collection or indirectly through EntityCollections referenced by member Entities.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entity for serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A company linked to an entity that is marked for deletion is written as null, so
				// the link is not carried across serialization.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			
			base.GetObjectData(info, context);
		}
				
		/// <summary>Returns an array of all the relations this entity has.</summary>
		/// <returns>an array of all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AccountingFinancialYearRelations().GetAllRelations();
		}	
				
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current CoyId, so the bucket matches the company only once CoyId
			// has been set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));

			return bucket;
		}


		/// <summary>Creates the entity factory for the entity represented by this class</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AccountingFinancialYearEntityFactory));
		}
				
		
		#region Custom Entity code

		/// <summary>Adds the member entity collections, which have to be stored as well to the collections Queue.</summary>
		/// <remarks>Also calls the base class version.</remarks>
		/// <param name="collectionsQueue">Queue which is used to store entity collections into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END			

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END			

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the member entity collections populated</summary>
		/// <returns>
		/// <c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END			

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END			

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects. Used by the JSON encoder</summary>
		/// <returns>Dictionary of the related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The company is always added under its name, even when it is null, so consumers
			// always see the key.
			toReturn.Add("Acccompany", _acccompany);
			return toReturn;
		}
				
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
            this.OnInitClassMembersComplete();
        }
		
		/// <summary>Setup the custom hashtables for the Field/PropertyDescriptor instances/property to field/field to property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table. Sharing a single instance would let a property
			// added for one field show on all of them.
			_fieldsCustomProperties.Add("AfyEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfyPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfyStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Desets the sync acccompany.</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> [signal related entity].</param>
		/// <param name="resetFKFields">if set to <c>true</c> [reset fk fields].</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticAccountingFinancialYearRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "AccountingFinancialYears", resetFKFields, new int[] { (int)AccountingFinancialYearFieldIndex.CoyId } );		
			// The field is cleared after the framework call, because that call still needs the old
			// instance to unhook its handlers.
			_acccompany = null;
		}
		
		/// <summary>setups the sync acccompany.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Setting the same company again returns early. This avoids tearing down and
			// rebuilding the same sync, which would reset CoyId.
			if(_acccompany==relatedEntity)
			{
				return;
			}		
			// The old company is unhooked and the foreign key reset before the new one is
			// attached. This order means CoyId ends up following only the new company.
			this.DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticAccountingFinancialYearRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAcccompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>Inits this entity empty (setting all fields to null)</summary>
		/// <param name="validator">validator to use.</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
		    this.OnInitializing();
            // When fields are passed in they are used as given. Otherwise a fresh field set with
            // all values null is created.
            this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up only after Fields and Validator are assigned, so injected code
			// can read them.
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Gets the Relations collection which represent the relations this entity has.</summary>
		public static AccountingFinancialYearRelations Relations
		{
			// Each access builds a new relations object, so callers can change what they receive
			// without affecting other callers.
			get	{ return new AccountingFinancialYearRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field which is available in this class. It's used by the DAO classes for a more abstract way to get the properties of an entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) on the relationship 'AccountingFinancialYear.Acccompany - Acccompany.AccountingFinancialYears (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get	
			{
				// The element indexes [0], which relies on GetRelationsForField("Acccompany")
				// always returning exactly the one CoyId relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)AccountingFinancialYearEntity.GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingFinancialYearEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Gets the custom properties hastable for this Entity. It's used by the DAO classes for a more abstract way to get the properties of an entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AccountingFinancialYearEntity.CustomProperties;}
		}

		/// <summary>Gets the fields custom properties hashtable. The first dimension of the hashtable represents the name of the field, the second dimension holds the name-value pairs of the field's properties.
		/// PLEASE NOTE: This getter is only for abstract access of the fields custom properties, not for changing them!</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of a field. Provided for llblgen pro runtime use </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AccountingFinancialYearEntity.FieldsCustomProperties;}
		}
	
		/// <summary>The AfyEndDate property of the Entity AccountingFinancialYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingFinancialYear"."AfyEndDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.DateTime AfyEndDate
		{
			// The true flag makes the getter return a default rather than null for a non-nullable
			// field that has not been set, so an unset date reads as DateTime.MinValue.
			get { return (System.DateTime)GetValue((int)AccountingFinancialYearFieldIndex.AfyEndDate, true); }
			set	{ SetValue((int)AccountingFinancialYearFieldIndex.AfyEndDate, value); }
		}
		/// <summary>The AfyId property of the Entity AccountingFinancialYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingFinancialYear"."AfyId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String AfyId
		{
			// The column is Char of length 24, so a shorter key is padded when read back from the
			// database.
			get { return (System.String)GetValue((int)AccountingFinancialYearFieldIndex.AfyId, true); }
			set	{ SetValue((int)AccountingFinancialYearFieldIndex.AfyId, value); }
		}
		/// <summary>The AfyPeriod property of the Entity AccountingFinancialYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingFinancialYear"."AfyPeriod".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, not PK, not identity</remarks>
		public virtual Nullable<System.Int32> AfyPeriod
		{
			// AfyPeriod is read with false, so an unset value comes back as null.
			get { return (Nullable<System.Int32>)GetValue((int)AccountingFinancialYearFieldIndex.AfyPeriod, false); }
			set	{ SetValue((int)AccountingFinancialYearFieldIndex.AfyPeriod, value); }
		}
		/// <summary>The AfyStartDate property of the Entity AccountingFinancialYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingFinancialYear"."AfyStartDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.DateTime AfyStartDate
		{
			get { return (System.DateTime)GetValue((int)AccountingFinancialYearFieldIndex.AfyStartDate, true); }
			set	{ SetValue((int)AccountingFinancialYearFieldIndex.AfyStartDate, value); }
		}
		/// <summary>The AfyUpdatedBy property of the Entity AccountingFinancialYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingFinancialYear"."AfyUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String AfyUpdatedBy
		{
			get { return (System.String)GetValue((int)AccountingFinancialYearFieldIndex.AfyUpdatedBy, true); }
			set	{ SetValue((int)AccountingFinancialYearFieldIndex.AfyUpdatedBy, value); }
		}
		/// <summary>The AfyUpdatedOn property of the Entity AccountingFinancialYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingFinancialYear"."AfyUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.DateTime AfyUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)AccountingFinancialYearFieldIndex.AfyUpdatedOn, true); }
			set	{ SetValue((int)AccountingFinancialYearFieldIndex.AfyUpdatedOn, value); }
		}
		/// <summary>The CoyId property of the Entity AccountingFinancialYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingFinancialYear"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String CoyId
		{
			// The column is Char of length 5 and must equal the company's CoyId for the relation
			// filter to match.
			get { return (System.String)GetValue((int)AccountingFinancialYearFieldIndex.CoyId, true); }
			set	{ SetValue((int)AccountingFinancialYearFieldIndex.CoyId, value); }
		}
		/// <summary>The Rowguid property of the Entity AccountingFinancialYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingFinancialYear"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccountingFinancialYearFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccountingFinancialYearFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the link is wired directly. Outside it, the navigator
				// setter also updates the company's AccountingFinancialYears side and the CoyId
				// foreign key.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AccountingFinancialYears", "Acccompany", _acccompany, true); 
				}
			}
		}


		/// <summary>Returns true if the hierarchy this Entity instance is part of is a TargetPerEntity hierarchy </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
			
		/// <summary>Returns true if this entity is a subType of another entity. This is only the case when the entity has no PK fields of its own.</summary>
		/// <remarks> Only useful in entity inheritance scenario's</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the datafactory of the generated EntityFactory for this entity.</summary>
		/// <remarks> Is mainly used in the .NET entity model, but is public available. </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingFinancialYearEntity; } 
		}

		#endregion


		#region Included code

		#endregion

		
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the flag actually changes, so repeated
				// saves with the same result raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);

				}
			}
		}

		/// <summary>
		/// Validate this entity against the validation rules. Store the result in this entity, as it might by bound to the UI. If all validation rules pass,
		/// clear the datatable errors for this entity.
		/// </summary>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message set an error. Errors from an earlier run
			// are not cleared here, so a field that failed before can keep the entity invalid.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					// Raise property change to ensure the UI is updated.
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity is valid only when it holds no field errors at all. That includes errors
			// set through SetRelatedEntityFieldError, not just those from the rules above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a locator
			// provider must be configured before any save runs.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is filled. Here that means AfyUpdatedBy and
			// AfyUpdatedOn on every save. Created fields are only set while the entity is new.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				if ((this.IsNew == true) && fieldname.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the by-field keeps its previous value
					// instead of being cleared.
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if ((this.IsNew == true) && fieldname.EndsWith("CreatedOn"))
				{
					// This uses local time from DateTime.Now. The column is DateTime 23,3, so the
					// stored value keeps milliseconds only.
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the UpdatedBy and UpdatedOn values already on the
			// entity are saved as they are.
			if (ByPassAutoAuditing == false)
				SetAuditFields();


			// Validation runs after the audit fields are written, so the stored user and time are
			// already in place when the rules are checked. A failed check throws, which stops the
			// save before any key is generated.
			if (!ValidateThis())
			{
				var validationResultBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each field error is added on its own line after the fixed message. When
					// there are no per-field errors, the message ends with only the line break.
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						validationResultBuilder.Append(Environment.NewLine);
						validationResultBuilder.Append(validationError.Value);
					}
				}
				// The exception carries this entity, so the caller can read the field errors that
				// caused the failure.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					validationResultBuilder, this);
			};

			if (IsNew)
			{
				// On a new entity, the AfyId is always overwritten with a key from the located
				// IPrimaryKeyGenerator, so any AfyId passed to a constructor or set by hand is
				// replaced before the insert.
				this.GenerateCustomPrimaryKey();

				// use a custom generate id mechanism for tables with a single PK field of type string (varchar)
				if ((PrimaryKeyFields.Count == 1) &&
					(PrimaryKeyFields[0].DataType == typeof(string)))
				{
					// This branch only assigns a key when the single string primary key field
					// still has no value, so a key set by the step above is left as it is.
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// only generate a new id for entities where the PK field are not populated with Guids (only standard evrato identifiers are processed)
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							string generatedId = pkGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = generatedId;
						}
					}
				}
			}
		}

		private void GenerateCustomPrimaryKey()
		{
			IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			this.AfyId = pkGenerator.GeneratePrimaryKey(this);
		}

		/// <summary>
		/// Sets a validation error on the specified related field
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property change event is raised so bound UI shows the error at once. The error
			// also makes the next ValidateThis return false.
			this.SetEntityFieldError(fieldname, result, false);
			// Raise property change to ensure the UI is updated.
			this.OnPropertyChanged(fieldname);
		}

		///<summary>
		///Member names class for property names
		/// </summary>
		public static class MemberNames
		{

/// <summary>Member name Acccompany</summary>
public static readonly string Acccompany = "Acccompany";

		}

	}
}

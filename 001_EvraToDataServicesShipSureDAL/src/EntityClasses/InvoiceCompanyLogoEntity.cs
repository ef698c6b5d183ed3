using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceCompanyLogo'.<br/><br/></summary>
	[Serializable]
	public partial class InvoiceCompanyLogoEntity : CommonEntityBase
	{
		private InvoiceLogoEntity _invoiceLogo;
		private CompanyEntity _company;



		private static Dictionary<string, string> _customProperties;		
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static InvoiceCompanyLogoEntity()
		{
			// The static tables are filled before any instance exists, so the CustomProperties
			// getters never return null.
			SetupCustomPropertyHashtables();
		}

		public InvoiceCompanyLogoEntity():base("InvoiceCompanyLogoEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. </param>
		/// <remarks>For framework usage.</remarks>
		public InvoiceCompanyLogoEntity(IEntityFields2 fields):base("InvoiceCompanyLogoEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceCompanyLogoEntity</param>
		public InvoiceCompanyLogoEntity(IValidator validator):base("InvoiceCompanyLogoEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cmpId">PK value for InvoiceCompanyLogo which data should be fetched into this InvoiceCompanyLogo object</param>
		/// <param name="tlpId">PK value for InvoiceCompanyLogo which data should be fetched into this InvoiceCompanyLogo object</param>
		public InvoiceCompanyLogoEntity(System.String cmpId, System.Byte tlpId):base("InvoiceCompanyLogoEntity")
		{
			InitClassEmpty(null, null);
			// These constructors only set the key values on a new instance; the data is not
			// fetched here.
			this.CmpId = cmpId;
			this.TlpId = tlpId;
		}

		/// <summary> CTor</summary>
		/// <param name="cmpId">PK value for InvoiceCompanyLogo which data should be fetched into this InvoiceCompanyLogo object</param>
		/// <param name="tlpId">PK value for InvoiceCompanyLogo which data should be fetched into this InvoiceCompanyLogo object</param>
		/// <param name="validator">The custom validator object for this InvoiceCompanyLogoEntity</param>
		public InvoiceCompanyLogoEntity(System.String cmpId, System.Byte tlpId, IValidator validator):base("InvoiceCompanyLogoEntity")
		{
			InitClassEmpty(validator, null);
			this.CmpId = cmpId;
			this.TlpId = tlpId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceCompanyLogoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rules dictionary
			// is created here; without it ValidateThis would throw on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either. The two branches must stay in step.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceLogo = (InvoiceLogoEntity)info.GetValue("_invoiceLogo", typeof(InvoiceLogoEntity));
				if(_invoiceLogo!=null)
				{
					// Handlers are not serialized, so the AfterSave subscription to each related
					// entity has to be attached again after it is restored.
					_invoiceLogo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}
		
		
		/// <summary>Performs the desync setup when a FK field changed. This method desyncs the entity from related entities which should be desync'ed
		/// when the involved FK field changed. </summary>
		/// <param name="fieldIndex">The field which changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceCompanyLogoFieldIndex)fieldIndex)
			{
				// Changing an FK field detaches the related entity that the old value pointed to,
				// without resetting the field that was just set.
				case InvoiceCompanyLogoFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case InvoiceCompanyLogoFieldIndex.IlgId:
					DesetupSyncInvoiceLogo(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}

		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceLogo":
							InvoiceLogo = (InvoiceLogoEntity)entity;
							break;
				case "Company":
							Company = (CompanyEntity)entity;
							break;

				default:
							this.OnSetRelatedEntityProperty(propertyName, entity);
							break;
			}
		}

		/// <summary>Returns the relations for the field mentioned, which represent relations to other entities. If the field isn't mapped onto a field in the database or if the field
		/// does target another entity, it returns an empty RelationCollection.</summary>
		/// <param name="fieldName">Name of the field, can't be null</param>
		/// <returns>RelationCollection with the relations to other entities or an empty RelationCollection if no relations aren't available.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			RelationCollection toReturn = GetRelationsForField(fieldName);
			return toReturn;
		}

		/// <summary>Returns the relations for the field mentioned, which represent relations to other entities. If the field isn't mapped onto a field in the database or if the field
		/// does target another entity, it returns an empty RelationCollection.</summary>
		/// <param name="fieldName">Name of the field, can't be null</param>
		/// <returns>RelationCollection with the relations to other entities or an empty RelationCollection if no relations aren't available.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceLogo":
					toReturn.Add(Relations.InvoiceLogoEntityUsingIlgId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if for the propertyname specified there are related entities in this entity available</summary>
		/// <param name="propertyName">Name of the NavigatorProperty which will be checked</param>
		/// <returns>True if related entities are available in this entity</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null property name means all properties are being asked about. This entity has
				// no one-way relations of its own, so the answer comes from the base class.
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceLogo":
					SetupSyncInvoiceLogo(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which matches with the type and name specified.</summary>
		/// <param name="relatedEntity">Specifies the entity to unset. If null, all entities which match the other parameters are ignored / not set.</param>
		/// <param name="fieldName">Name of the property which should be set</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				// Unsetting a navigator also resets the matching FK field, which is the opposite
				// flag combination to the FK-change path above.
				case "InvoiceLogo":
					DesetupSyncInvoiceLogo(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, directly or indirectly related to this entity.</summary>
		/// <returns>List of all entities, directly or indirectly related to this entity.</returns>		
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, directly or indirectly related to this entity.</summary>
		/// <returns>List of all entities, directly or indirectly related to this entity.</returns>		
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both many-to-one targets are returned as dependent entities, so a recursive save can
			// persist them before this row and pick up their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceLogo!=null)
			{
				toReturn.Add(_invoiceLogo);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections required / fetched by this entity.</summary>
		/// <returns>List of all entity collections required / fetched by this entity.</returns>		
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion, so a
				// deleted entity does not carry its references into the stream.
				info.AddValue("_invoiceLogo", (!this.MarkedForDeletion?_invoiceLogo:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));

			}

			// Activate base GetObjectData
			base.GetObjectData(info, context);
		}
				
		/// <summary>Gets all relations of the InvoiceCompanyLogoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or will be empty if there are no relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceCompanyLogoRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InvoiceLogoEntity'</summary>
		/// <returns>The bucket with the filter to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceLogo()
		{
			IRelationPredicateBucket bucket =  new RelationPredicateBucket();

			// The filter uses this entity's current IlgId, so the value must be set before the
			// bucket is built. A null value compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceLogoFields.IlgId, null, ComparisonOperator.Equal, this.IlgId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CompanyEntity'</summary>
		/// <returns>The bucket with the filter to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket =  new RelationPredicateBucket();

			// The filter uses this entity's current CmpId, so the value must be set before the
			// bucket is built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}


	
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCompanyLogoEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceLogo", _invoiceLogo);
			toReturn.Add("Company", _company);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> All custom properties are decorated with CustomPropertyAttributes, to allow a developer to easily set up additional properties and features
		/// for generated entities.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets an empty property table, so a lookup by one of these four
			// field names always finds an entry.
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IlgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TlpId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _invoiceLogo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceLogo(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceLogo, new PropertyChangedEventHandler( OnInvoiceLogoPropertyChanged ), "InvoiceLogo", StaticInvoiceCompanyLogoRelations.InvoiceLogoEntityUsingIlgIdStatic, true, signalRelatedEntity, "InvoiceCompanyLogos", resetFKFields, new int[] { (int)InvoiceCompanyLogoFieldIndex.IlgId } );		
			_invoiceLogo = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceLogo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceLogo(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so the event wiring is never attached
			// twice.
			if(_invoiceLogo==relatedEntity)
			{
				return;
			}		
			// The previous related entity is detached and signalled before the new one is
			// attached, so it no longer lists this entity among its InvoiceCompanyLogos.
			DesetupSyncInvoiceLogo(true, true);
			_invoiceLogo = (InvoiceLogoEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceLogo, new PropertyChangedEventHandler( OnInvoiceLogoPropertyChanged ), "InvoiceLogo", StaticInvoiceCompanyLogoRelations.InvoiceLogoEntityUsingIlgIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which occur in entities this entity has a relation with or via a member property.</summary>
		/// <param name="sender">The sender which raised the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnInvoiceLogoPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticInvoiceCompanyLogoRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "InvoiceCompanyLogos", resetFKFields, new int[] { (int)InvoiceCompanyLogoFieldIndex.CmpId } );		
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so the event wiring is never attached
			// twice.
			if(_company==relatedEntity)
			{
				return;
			}		
			// The previous company is detached and signalled before the new one is attached.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticInvoiceCompanyLogoRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which occur in entities this entity has a relation with or via a member property.</summary>
		/// <param name="sender">The sender which raised the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceCompanyLogoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, the framework-supplied object is used as it is; otherwise
			// a fresh empty field set marks this as a new entity.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

			/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		

		#region Included Code

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public static InvoiceCompanyLogoRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new InvoiceCompanyLogoRelations();}
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}




		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceLogo'.</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceLogo
		{
			// Index 0 is safe because GetRelationsForField always returns exactly one relation for
			// "InvoiceLogo".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceLogoEntityFactory))),  InvoiceCompanyLogoEntity.GetRelationsForField("InvoiceLogo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCompanyLogoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceLogoEntity, 0, null, null, null, null, "InvoiceLogo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
			


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company'.</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Index 0 is safe because GetRelationsForField always returns exactly one relation for
			// "Company".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))),  InvoiceCompanyLogoEntity.GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCompanyLogoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
			

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceCompanyLogoEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of custom property key values
		/// with per custom property name (key) the custom property value. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceCompanyLogoEntity.FieldsCustomProperties;}
		}






		
		/// <summary> Gets / sets the value of the CmpId property. <br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)InvoiceCompanyLogoFieldIndex.CmpId, true); }
			set	{ SetValue((int)InvoiceCompanyLogoFieldIndex.CmpId, value); }
		}
		




		
		/// <summary> Gets / sets the value of the IlgId property. <br/><br/></summary>
		public virtual System.String IlgId
		{
			get { return (System.String)GetValue((int)InvoiceCompanyLogoFieldIndex.IlgId, true); }
			set	{ SetValue((int)InvoiceCompanyLogoFieldIndex.IlgId, value); }
		}
		




		
		/// <summary> Gets / sets the value of the Rowguid property. <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceCompanyLogoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceCompanyLogoFieldIndex.Rowguid, value); }
		}
		




		
		/// <summary> Gets / sets the value of the TlpId property. <br/><br/></summary>
		public virtual System.Byte TlpId
		{
			get { return (System.Byte)GetValue((int)InvoiceCompanyLogoFieldIndex.TlpId, true); }
			set	{ SetValue((int)InvoiceCompanyLogoFieldIndex.TlpId, value); }
		}
		


		/// <summary>Gets / sets related entity of type 'InvoiceLogoEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceLogoEntity InvoiceLogo
		{
			get	{ return _invoiceLogo;}
			set	
			{
				// During deserialization the sync is wired directly, because the navigator helper
				// would also try to update the related entity's collection while it is still being
				// rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceLogo(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceCompanyLogos", "InvoiceLogo", _invoiceLogo, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company;}
			set	
			{
				// During deserialization the sync is wired directly, for the same reason as
				// InvoiceLogo.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceCompanyLogos", "Company", _company, true);
				}
			}
		}






		/// <summary> The HierarchyType property (read-only) returns the hierarchy type of this entity. Could be 'None', 'TargetType' or 'RelatedType'</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subtype in a hierarchy. If so, the hierarchy type is set as well.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the EntityType of the current entity object instance. This is the EntityType value as defined in the EntityType enum. For
		/// example, if a CustomerEntity object was requested, it would return EntityType.CustomerEntity. If for a related entitytype 
		/// which was defined as inheritance information, the mapped entitytype is returned.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCompanyLogoEntity; } 
		}


		
		
		/// <summary>Called when a new entity instance is done initializing. OnInitializing and OnInitialized will always be called after each other, and the 
		/// order in the constructor of the entity is: CTor -> OnInitializing -> Other code in CTor -> OnInitialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised by the property Validated to indicate if the entity is valid.</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>Represents the final result of the entity validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the result actually flips, not on every
				// validation call.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		
		/// <summary>Checks all validation rules.</summary>
		/// <returns>The validation result from the sum of all validation rules.</returns>
		public bool ValidateThis()
		{
			// A rule that returns null or an empty string counts as passed; a failing rule records
			// its message against the field named by its key and raises a change notification so
			// bound controls show the error.
			foreach (var validationRule in _validationRules)
			{
				var errorResult = validationRule.Value();
				if (!String.IsNullOrEmpty(errorResult))
				{
					SetEntityFieldError(validationRule.Key, errorResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from every error recorded on the entity, not only the ones added
			// by this loop, so an error set earlier through SetRelatedEntityFieldError also makes
			// the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Sets the createdon, updatedon, updatedBy and createdBy information in the entity's common fields
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any column whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The created fields are stamped only on insert. The updated fields are stamped on
				// every save, including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than
						// overwriting it with null.
						if(userService.GetCurrentUser().UserId != null) 
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
				    if(userService.GetCurrentUser().UserId != null) 
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}										
			}			
		}
		
		
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Processes the entity before it is saved into the database
		/// </summary>
		/// <remarks>
		/// Sets audit entity fields,
		/// Validates the entity
		/// Generates a primary key for new records. 
		/// </remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever values
			// the caller set.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so rules that check the audit
			// columns see the values that will actually be written.
			if (!ValidateThis())
			{

				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				// The exception message lists each recorded field error on its own line, and
				// nothing is written to the database when it is thrown.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			if (IsNew)
			{
				// Primary key generation runs only when the key is a single string column, so a
				// composite key such as CmpId plus TlpId is never generated here and must be set
				// by the caller before saving.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// A key that is already set is kept as it is, so a caller-supplied value
						// always wins over the generator.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity follows its
							// identifier scheme; when it says no, the key stays null and the save
							// continues without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;

							}
										
						}
					}
				}
			}
		}


		/// <summary>
		/// Sets a validation error on a field with a given explanation. 
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Set error flag
			SetEntityFieldError(fieldname, result, false);

			// Notify observers (for example, databinding) that the error changed.
			OnPropertyChanged(fieldname);
		}
		#endregion

        /// <summary>Member name definitions (e.g. names of navigator properties and collections)</summary>
        public static class MemberNames
        {
            public static readonly string InvoiceLogo = "InvoiceLogo";
            public static readonly string Company = "Company";
        }
    }
}

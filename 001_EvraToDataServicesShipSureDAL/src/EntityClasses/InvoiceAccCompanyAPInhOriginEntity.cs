using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceAccCompanyAPInhOrigin'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvoiceAccCompanyAPInhOriginEntity : CommonEntityBase
	{
		private DepartmentEntity _department;
		private AcccompanyEntity _acccompany;
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. The field name is used as the key when the error is recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Statics
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InvoiceAccCompanyAPInhOriginEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InvoiceAccCompanyAPInhOriginEntity():base("InvoiceAccCompanyAPInhOriginEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceAccCompanyAPInhOriginEntity(IEntityFields2 fields):base("InvoiceAccCompanyAPInhOriginEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceAccCompanyAPInhOriginEntity</param>
		public InvoiceAccCompanyAPInhOriginEntity(IValidator validator):base("InvoiceAccCompanyAPInhOriginEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for InvoiceAccCompanyAPInhOrigin which data should be fetched into this InvoiceAccCompanyAPInhOrigin object</param>
		public InvoiceAccCompanyAPInhOriginEntity(System.String coyId):base("InvoiceAccCompanyAPInhOriginEntity")
		{
			InitClassEmpty(null, null);
			this.CoyId = coyId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for InvoiceAccCompanyAPInhOrigin which data should be fetched into this InvoiceAccCompanyAPInhOrigin object</param>
		/// <param name="validator">The custom validator object for this InvoiceAccCompanyAPInhOriginEntity</param>
		public InvoiceAccCompanyAPInhOriginEntity(System.String coyId, IValidator validator):base("InvoiceAccCompanyAPInhOriginEntity")
		{
			InitClassEmpty(validator, null);
			this.CoyId = coyId;
		}
		
		/// <summary> Protected CTor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceAccCompanyAPInhOriginEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast serialization mode the related entities were never written (see
			// GetObjectData), so they are not read back and both navigators start out null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handlers have to be
					// re-attached to the restored related entities.
					_department.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					_acccompany.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup is run only after both related entities have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs an entity 'desync' cycle when an FK field (CoyId or DepId) changes</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceAccCompanyAPInhOriginFieldIndex)fieldIndex)
			{
				case InvoiceAccCompanyAPInhOriginFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case InvoiceAccCompanyAPInhOriginFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property directly, so without using the property name enum.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Department":
					// The cast fails for an entity of the wrong type. Unknown names are passed to
					// OnSetRelatedEntityProperty.
					this.Department = (DepartmentEntity)entity;
					break;
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Gets the relations which form a relation between this entity and the passed in targetEntityType for the passed in fieldName, it's containing field.
		/// Used by complex filter logic to allow the construction of complex multi-hop filter specifications without1-on-1 relations</summary>
		/// <param name="fieldName">the name of the field to get the relations from.</param>
		/// <returns>a newly created RelationCollection with the relations which form how this entity is (indirectly) related to the other type.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations which form a relation between this entity and the passed in targetEntityType for the passed in fieldName, it's containing field.
		/// Used by complex filter logic to allow the construction of complex multi-hop filter specifications without  1-on-1 relations</summary>
		/// <param name="fieldName">the name of the field to get the relations from.</param>
		/// <returns>a newly created RelationCollection with the relations which form how this entity is (indirectly) related to the other type.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		
		

		/// <summary>Checks dependencies between the passed in entity (which is of the type of this object) and aggregates containing this entity.
		/// When no property name is passed in, the check is forwarded to the base class without a property name.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations to check, so a null property name simply defers
			// to the base check.
			int numberOfNonLoopRelationsNeedingCheck = 0;

			switch(propertyName)
			{
				case null:
					return (numberOfNonLoopRelationsNeedingCheck > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Department":
					// Unsetting Department resets DepId, whereas unsetting Acccompany keeps CoyId.
					DesetupSyncDepartment(false, true);
					break;
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity and DependentRelations, which have the filter as specified. This method is used by stored procedure support in
		/// entity class derivatives.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity and PrimaryKeyRelations, which have the filter as specified. This method is used by stored procedure support in
		/// entity class derivatives.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities are listed only when loaded, Department before Acccompany.
			List<IEntity2> toReturn = new List<IEntity2>();				
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all member variables which are of type EntityCollection, containing entities referenced by this one and are in the 'many' part of a one-n relation
		/// relation.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written only outside Fast mode, and never for an entity marked
			// for deletion. This keeps deleted entities from carrying their graph along.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceAccCompanyAPInhOriginRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Department' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current DepId. A null DepId yields a filter that compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Acccompany' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current CoyId, which is also this entity's primary key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		#endregion

		#region -Class Property Declarations-

		/// <summary>Returns a new InvoiceAccCompanyAPInhOriginRelations object with the relations of this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceAccCompanyAPInhOriginRelations Relations
		{
			// A new relations object is built on every access, so the result can be changed
			// without affecting later callers.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceAccCompanyAPInhOriginRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Department' for this entity.</summary>
		/// <returns>IPrefetchPathElement object which represents the passed in relation as a prefetch path element.</returns>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			// This indexes [0] on the relations for "Department". That only works because
			// GetRelationsForField returns exactly one relation for that name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))),
					(IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAccCompanyAPInhOriginEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Acccompany' for this entity.</summary>
		/// <returns>IPrefetchPathElement object which represents the passed in relation as a prefetch path element.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// The relation for Acccompany is declared ManyToOne, as is the Department prefetch
			// path above.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAccCompanyAPInhOriginEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceAccCompanyAPInhOriginEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceAccCompanyAPInhOriginEntity.FieldsCustomProperties;}
		}

		/// <summary> The Attribute property of the Entity InvoiceAccCompanyAPInhOrigin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Invoice_Acc_Company_AP_InhOrigin"."Attribute".<br/>
		/// Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Int32> Attribute
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.Attribute, false); }
			set	{ SetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.Attribute, value); }		
		}

		/// <summary> The CoyId property of the Entity InvoiceAccCompanyAPInhOrigin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Invoice_Acc_Company_AP_InhOrigin"."CoyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, true, false<br/></remarks>
		public virtual System.String CoyId
		{
			// CoyId is both the primary key and the foreign key to Acccompany. Setting it detaches
			// any loaded company through PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.CoyId, true); }
			set	{ SetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.CoyId, value); }		
		}

		/// <summary> The DefaultTaxAccount property of the Entity InvoiceAccCompanyAPInhOrigin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Invoice_Acc_Company_AP_InhOrigin"."DefaultTaxAccount".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String DefaultTaxAccount
		{
			get { return (System.String)GetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.DefaultTaxAccount, true); }
			set	{ SetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.DefaultTaxAccount, value); }		
		}

		/// <summary> The DepId property of the Entity InvoiceAccCompanyAPInhOrigin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Invoice_Acc_Company_AP_InhOrigin"."DepId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String DepId
		{
			// Setting DepId detaches any loaded Department.
			get { return (System.String)GetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.DepId, true); }
			set	{ SetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.DepId, value); }		
		}

		/// <summary> The InhOrigin property of the Entity InvoiceAccCompanyAPInhOrigin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Invoice_Acc_Company_AP_InhOrigin"."InhOrigin".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String InhOrigin
		{
			get { return (System.String)GetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.InhOrigin, true); }
			set	{ SetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.InhOrigin, value); }		
		}

		/// <summary> The IsDefHideReference property of the Entity InvoiceAccCompanyAPInhOrigin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Invoice_Acc_Company_AP_InhOrigin"."IsDefHideReference".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> IsDefHideReference
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.IsDefHideReference, false); }
			set	{ SetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.IsDefHideReference, value); }		
		}

		/// <summary> The ItlId property of the Entity InvoiceAccCompanyAPInhOrigin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Invoice_Acc_Company_AP_InhOrigin"."ItlId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String ItlId
		{
			get { return (System.String)GetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.ItlId, true); }
			set	{ SetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.ItlId, value); }		
		}

		/// <summary> The Rowguid property of the Entity InvoiceAccCompanyAPInhOrigin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Invoice_Acc_Company_AP_InhOrigin"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, null, null, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.Rowguid, value); }		
		}

		/// <summary> The TaxId property of the Entity InvoiceAccCompanyAPInhOrigin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Invoice_Acc_Company_AP_InhOrigin"."TaxId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String TaxId
		{
			get { return (System.String)GetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.TaxId, true); }
			set	{ SetValue((int)InvoiceAccCompanyAPInhOriginFieldIndex.TaxId, value); }		
		}




		/// <summary> Represents the navigator which is mapped onto the association 'FK_InvoiceAccCompanyAPInhOrigin_Department' which relates this entity to a instance of 'Department'<br/><br/>
		/// Note: Not to be used for data-binding or deserialization purposes.</summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				// While deserializing, the link is set up directly. Otherwise the base navigator
				// logic handles the reverse side under the "InvoiceAccCompanyAPInhOrigins" name.
				if(IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceAccCompanyAPInhOrigins", "Department", _department, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'FK_InvoiceAccCompanyAPInhOrigin_Accompany' which relates this entity to a instance of 'Acccompany'<br/><br/>
		/// Note: Not to be used for data-binding or deserialization purposes.</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the link is restored directly, without the usual change
				// handling.
				if(IsDeserializing)
				{
					SetupSyncAcccompany(value);
					// This also registers this entity on the restored company under the
					// "InvoiceAccCompanyAPInhOrigin" name.
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceAccCompanyAPInhOrigin");
				}
				else
				{
					// Assigning null unlinks the company and signals the old one. "Acccompany" is
					// only raised as changed when a company was actually linked before.
					if (value==null)
					{
						var instanceWasChange = _acccompany!=null;
						DesetupSyncAcccompany(true, true);
						if (instanceWasChange)
						{
							OnPropertyChanged("Acccompany");
						}
					}
					else
					{
						// The related company is told about this entity first, and then the local
						// sync is set up. A different instance is required for either step to run.
						if (_acccompany!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceAccCompanyAPInhOrigin");
							SetupSyncAcccompany(value);
						}
					}
				}
			}
		}

	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> The EntityType property. Returns the value of the EntityType enum which represents this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAccCompanyAPInhOriginEntity; }
		}

		#region Custom Property Hashtable Setup
			/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultTaxAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhOrigin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDefHideReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxId", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _department</summary>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAccCompanyAPInhOriginRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "InvoiceAccCompanyAPInhOrigins", resetFKFields, new int[] { (int)InvoiceAccCompanyAPInhOriginFieldIndex.DepId } );
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Reassigning the same instance returns early. This avoids an unnecessary detach and
			// re-attach along with the change events that would come with it.
			if(_department==relatedEntity)
			{
				return;
			}
			// The previous Department must be unhooked before the new one is stored. Otherwise
			// both instances would keep syncing into DepId.
			DesetupSyncDepartment(true, true);
			_department = (DepartmentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAccCompanyAPInhOriginRelations.DepartmentEntityUsingDepIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for property changed events in _department.</summary>
		private void OnDepartmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
		
		
		/// <summary>Removes the sync logic for member _acccompany</summary>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The fifth-from-last argument is false, so unlinking Acccompany never resets CoyId.
			// CoyId is also this entity's primary key, and this keeps the key intact. Department,
			// by contrast, passes resetFKFields through to DepId.
			base.PerformDesetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAccCompanyAPInhOriginRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "InvoiceAccCompanyAPInhOrigin", false, new int[] { (int)InvoiceAccCompanyAPInhOriginFieldIndex.CoyId } );
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance returns early, so no events fire for a no-op.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAccCompanyAPInhOriginRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for property changed events in _acccompany.</summary>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}




		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can rely
			// on injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before the validator and members are set up, because those
			// steps and the init hooks read the fields. A null fields argument creates a fresh
			// set.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Creates the IEntityFactory2 instance for this entity type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAccCompanyAPInhOriginEntityFactory));
		}

		/// <summary>Will add the member entity collections to the queue passed in which need to be persisted</summary>
		/// <param name="collectionsQueue">Queue to add the Member Entity Collections to which need to be persisted</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Will add the member entity collections to the queue passed in</summary>
		/// <param name="collectionsQueue">Queue to add the Member Entity Collections to</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Check if there is any populated Member Entity Collection</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates all Member Entity Collection</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets all related data objects, by their name</summary>
		/// <returns>dictionary with per name a IEntity or IEntityCollection object with the related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present. The value is null when the related entity is not
			// loaded.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Department", _department);
			toReturn.Add("Acccompany", _acccompany);
			return toReturn;
		}

		#endregion

		public event EventHandler ValidationChanged;
		
		private bool _isValid;
		/// <summary>
		/// ValidationChanged fires only when the value actually flips. Setting the same value again
		/// raises nothing.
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
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Each rule returns an error text, and null or empty means the rule passed. Rules only add
		/// errors here and never clear them. The validity result is based on all field errors
		/// recorded on the entity, including ones set earlier or through
		/// SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var validateResult = item.Value();
				if (!String.IsNullOrEmpty(validateResult))
				{
					SetEntityFieldError(item.Key, validateResult, false);
					OnPropertyChanged(item.Key);
				}
			}

			// An entity with no recorded errors is valid. One leftover error from an earlier call
			// keeps it invalid, even if every rule now passes.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are found by name suffix over every field in the entity, so any field whose
		/// name ends in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is overwritten. The
		/// "Created" fields are only written for new entities, while the "Updated" fields are
		/// written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var item in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's existing value untouched. The field is
						// not cleared.
						if (userService.GetCurrentUser().UserId != null)
							Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (item.EndsWith("CreatedOn"))
					{
						// The timestamp uses local server time (DateTime.Now), not UTC.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, saves skip audit stamping but still run validation and key generation.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then audit fields are stamped, then validation runs.
			// Because of this order, validation rules see the audit values that this save is about
			// to write.
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// An invalid entity throws here, so the save is aborted before any primary key is
			// generated. The exception message lists every recorded field error, each on its own
			// line.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			else
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and its current value is
				// null. An empty string counts as a value, so it is kept as is.
				if (IsNew)
				{
					if (PrimaryKeyFields.Count == 1)
					{
						if (PrimaryKeyFields[0].DataType == typeof(string))
						{
							if (PrimaryKeyFields[0].CurrentValue == null)
							{
								var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								// The generator decides whether this entity uses its identifier
								// scheme. When it answers false, the key field stays null and the
								// save goes ahead with it.
								if (pkGenerator.IsEvraToStandardIdentifier(this))
								{
									string generatedValue = pkGenerator.GeneratePrimaryKey(this);
									PrimaryKeyFields[0].CurrentValue = generatedValue;
								}
							}
						}
					}
				}
			}

		}
		
        /// <summary>
        /// Records an error for a field from outside this entity and raises a change notification
        /// for it. That error then makes the next ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	}
}

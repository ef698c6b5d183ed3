using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'JsaTaskBreakDown'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class JsaTaskBreakDownEntity : CommonEntityBase
	{
		#region Custom Property Hashtables Setup
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static JsaTaskBreakDownEntity()
		{
			// This fills the static custom-property dictionaries once, before any instance or
			// subclass is built. The static properties read them without further checks.
			SetupCustomPropertyHashtables();
		}
		#region Class Property Declarations
		/// <summary>Dictionary to validation functions per property. </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Executed before the ORM is going to save this entity to the persistent storage. This method doesn't validate</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are stamped first, so the required JtdUpdatedBy and
			// JtdUpdatedOn values exist before validation runs. The key is generated last, so an
			// entity that fails validation never asks the generator for a key.
			base.OnBeforeEntitySave();

			// When this flag is set, the audit fields keep whatever values the caller gave them,
			// and the save goes ahead with those values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// This fails on any recorded field error. That includes errors added through
			// SetRelatedEntityFieldError, not just those produced by the registered rules.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message, for
						// example "...errors - \n\nmsgA\nmsgB" when two fields failed.
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}

				// Throwing here stops the save. The entity goes with the exception so the caller
				// can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// Only new entities get a key here. An entity that is already stored keeps its
			// existing key untouched.
			if (IsNew)
			{
				// Generation applies only to a single-column string key whose value is still null.
				// A key the caller has already set is always kept.
				if (PrimaryKeyFields.Count == 1)
				{
					if (((IFieldInfo)(PrimaryKeyFields[0])).DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator comes from the service locator at save time, so the
							// locator must be configured before any new entity of this type is
							// saved.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// proceeds without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newKey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		#endregion

		#endregion

		
		#region Class Member Declarations
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private JsaJobDetailEntity _jsaJobDetail;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>CTor</summary>
		public JsaTaskBreakDownEntity() : base("JsaTaskBreakDownEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaTaskBreakDownEntity(IEntityFields2 fields) : base("JsaTaskBreakDownEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this JsaTaskBreakDownEntity</param>
		public JsaTaskBreakDownEntity(IValidator validator) : base("JsaTaskBreakDownEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="jtdId">PK value for JsaTaskBreakDown which data should be fetched into this JsaTaskBreakDown object</param>
		public JsaTaskBreakDownEntity(System.String jtdId) : base("JsaTaskBreakDownEntity")
		{
			InitClassEmpty(null, null);
			this.JtdId = jtdId;
		}

		/// <summary>CTor</summary>
		/// <param name="jtdId">PK value for JsaTaskBreakDown which data should be fetched into this JsaTaskBreakDown object</param>
		/// <param name="validator">The custom validator object for this JsaTaskBreakDownEntity</param>
		public JsaTaskBreakDownEntity(System.String jtdId, IValidator validator) : base("JsaTaskBreakDownEntity")
		{
			InitClassEmpty(validator, null);
			this.JtdId = jtdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaTaskBreakDownEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Delegates cannot be restored from SerializationInfo, so a deserialized entity starts
			// with an empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, GetObjectData writes no related entities, so there is
			// nothing to read back here and the related members stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Event subscriptions are not part of the serialized data. Hooking AfterSave
					// again keeps this entity notified when the related entity is saved.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(_jsaJobDetail!=null)
				{
					_jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs only after all four related members have been read, so it sees
				// the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static JsaTaskBreakDownRelations Relations
		{
			// Every call builds a new relations object, so callers may change the result without
			// affecting anyone else.
			get	{ return new JsaTaskBreakDownRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>PrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// Index 0 works because GetRelationsForField returns exactly one relation for each of
			// the four navigator names.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		/// <returns>PrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaJobDetail' for this entity.</summary>
		/// <returns>PrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
		/// <returns>PrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The CustomProperties property of the Entity JsaTaskBreakDown<br/><br/></summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return JsaTaskBreakDownEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The FieldsCustomProperties property of the Entity JsaTaskBreakDown<br/><br/></summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return JsaTaskBreakDownEntity.FieldsCustomProperties;}
		}

		/// <summary>The CrwId property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.CrwId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwId
		{
			// This is a non-nullable 15-character key of the CrewPersonalDetail entity. Changing
			// it drops the loaded CrewPersonalDetail through PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)JsaTaskBreakDownFieldIndex.CrwId, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.CrwId, value); }
		}

		/// <summary>The CrwIdTp property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.CrwIdTp".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwIdTp
		{
			// This is the key of the CrewPersonalDetailsTemp entity. It is kept separately from
			// CrwId, and each key has its own navigator.
			get { return (System.String)GetValue((int)JsaTaskBreakDownFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.CrwIdTp, value); }
		}

		/// <summary>The JjdId property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JjdId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsaTaskBreakDownFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JjdId, value); }
		}

		/// <summary>The JtdCompletionDateTime property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JtdCompletionDateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> JtdCompletionDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaTaskBreakDownFieldIndex.JtdCompletionDateTime, false); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JtdCompletionDateTime, value); }
		}

		/// <summary>The JtdDeleted property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JtdDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> JtdDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)JsaTaskBreakDownFieldIndex.JtdDeleted, false); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JtdDeleted, value); }
		}

		/// <summary>The JtdDescription property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JtdDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JtdDescription
		{
			get { return (System.String)GetValue((int)JsaTaskBreakDownFieldIndex.JtdDescription, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JtdDescription, value); }
		}

		/// <summary>The JtdId property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JtdId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String JtdId
		{
			get { return (System.String)GetValue((int)JsaTaskBreakDownFieldIndex.JtdId, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JtdId, value); }
		}

		/// <summary>The JtdSequenceNumber property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JtdSequenceNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> JtdSequenceNumber
		{
			get { return (Nullable<System.Int32>)GetValue((int)JsaTaskBreakDownFieldIndex.JtdSequenceNumber, false); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JtdSequenceNumber, value); }
		}

		/// <summary>The JtdStep property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JtdStep".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JtdStep
		{
			get { return (System.String)GetValue((int)JsaTaskBreakDownFieldIndex.JtdStep, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JtdStep, value); }
		}

		/// <summary>The JtdUpdatedBy property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JtdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JtdUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaTaskBreakDownFieldIndex.JtdUpdatedBy, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JtdUpdatedBy, value); }
		}

		/// <summary>The JtdUpdatedOn property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JtdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime JtdUpdatedOn
		{
			// This is non-nullable, so it needs a value before saving. SetAuditFields writes
			// DateTime.Now here on every save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)JsaTaskBreakDownFieldIndex.JtdUpdatedOn, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JtdUpdatedOn, value); }
		}

		/// <summary>The JtdUpdatedSite property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.JtdUpdatedSite".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JtdUpdatedSite
		{
			get { return (System.String)GetValue((int)JsaTaskBreakDownFieldIndex.JtdUpdatedSite, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.JtdUpdatedSite, value); }
		}

		/// <summary>The RnkId property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.RnkId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)JsaTaskBreakDownFieldIndex.RnkId, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity JsaTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaTaskBreakDown.Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaTaskBreakDownFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaTaskBreakDownFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a an optional 1:n relation with this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			// During deserialization the sync is set up directly. Going through the navigator
			// would also change the reverse collection on the related entity while that graph is
			// still being rebuilt.
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { SetSingleRelatedEntityNavigator(value, "JsaTaskBreakDowns", "CrewPersonalDetail", _crewPersonalDetail, true); } } 
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has a an optional 1:n relation with this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set { if(IsDeserializing) { SetupSyncCrewRank(value); } else { SetSingleRelatedEntityNavigator(value, "JsaTaskBreakDowns", "CrewRank", _crewRank, true); } } 
		}

		/// <summary>Gets / sets related entity of type 'JsaJobDetailEntity' which has a an optional 1:n relation with this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get { return _jsaJobDetail; }
			set { if(IsDeserializing) { SetupSyncJsaJobDetail(value); } else { SetSingleRelatedEntityNavigator(value, "JsaTaskBreakDowns", "JsaJobDetail", _jsaJobDetail, true); } } 
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has a an optional 1:n relation with this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetailsTemp(value); } else { SetSingleRelatedEntityNavigator(value, "JsaTaskBreakDowns", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); } } 
		}




		/// <summary>The LLBLGenProIsInHierarchyOfType property of the Entity JsaTaskBreakDown<br/><br/></summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>The LLBLGenProIsSubType property of the Entity JsaTaskBreakDown<br/><br/></summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>The LLBLGenProEntityTypeValue property of the Entity JsaTaskBreakDown<br/><br/></summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaTaskBreakDownEntity;} }



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaTaskBreakDownEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Otherwise a fresh, empty field set is
			// created, which is why the new entity has no values.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			
			OnInitialized();
		}


		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdCompletionDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdSequenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdStep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion




		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// When resetFKFields is true, CrwId is cleared along with the reference, so the key
			// and the navigator stay in agreement.
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaTaskBreakDownRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "JsaTaskBreakDowns", resetFKFields, new int[] { (int)JsaTaskBreakDownFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Without this check the entity would
			// unhook itself and clear CrwId.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The old related entity is detached first, with the other side signalled and the
				// FK reset. Then the new entity sets the FK again through
				// PerformSetupSyncRelatedEntity.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaTaskBreakDownRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in member _crewPersonalDetail</summary>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

		}


		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaTaskBreakDownRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "JsaTaskBreakDowns", resetFKFields, new int[] { (int)JsaTaskBreakDownFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaTaskBreakDownRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in member _crewRank</summary>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

		}


		/// <summary>Removes the sync logic for member _jsaJobDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaTaskBreakDownRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JsaTaskBreakDowns", resetFKFields, new int[] { (int)JsaTaskBreakDownFieldIndex.JjdId } );
			_jsaJobDetail = null;
		}
		
		/// <summary>setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			if(_jsaJobDetail!=relatedEntity)
			{		
				DesetupSyncJsaJobDetail(true, true);
				_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaTaskBreakDownRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in member _jsaJobDetail</summary>
		private void OnJsaJobDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

		}


		/// <summary>Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaTaskBreakDownRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "JsaTaskBreakDowns", resetFKFields, new int[] { (int)JsaTaskBreakDownFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaTaskBreakDownRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in member _crewPersonalDetailsTemp</summary>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

		}




		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by this FK field is de-setup</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value means the loaded related entity no longer matches. The reference
			// is dropped with resetFKFields false, so the value that was just set is kept.
			switch((JsaTaskBreakDownFieldIndex)fieldIndex)
			{
				case JsaTaskBreakDownFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case JsaTaskBreakDownFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case JsaTaskBreakDownFieldIndex.JjdId:
					DesetupSyncJsaJobDetail(true, false);
					break;
				case JsaTaskBreakDownFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					break;
			}
			// The base class is called for every index, including fields that are not FKs.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is not found,
		/// the call is forwarded to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch calls this with the navigator name. Any name other than these four goes to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a property name matching the one specified.</summary>
		/// <param name="fieldName">Name of the property that should point to the entity related to this entity.</param>
		/// <returns>
		/// Collection with 0 or 1 EntityRelation object, which represent the relation of this entity to the other entit(y/ies), based on the 
		/// property name specified.
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		
		/// <summary>Gets the relations of this entity with a property name matching the one specified.</summary>
		/// <param name="fieldName">Name of the property that should point to the entity related to this entity.</param>
		/// <returns>
		/// Collection with 0 or 1 EntityRelation object, which represent the relation of this entity to the other entit(y/ies), based on the 
		/// property name specified.
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			// An unknown name gives back an empty collection, not an exception.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					relations.Add(JsaTaskBreakDownEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					relations.Add(JsaTaskBreakDownEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "JsaJobDetail":
					relations.Add(JsaTaskBreakDownEntity.Relations.JsaJobDetailEntityUsingJjdId);
					break;
				case "CrewPersonalDetailsTemp":
					relations.Add(JsaTaskBreakDownEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks all one way relations which exists for this entity and returns true when the property is connected to an
		/// entity, which is indicated by the property name specified. If the passed in property name is null, all relations are checked.</summary>
		/// <param name="propertyName">Name of the property which should be checked on having a related entity set</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the check always falls through to the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			if((numberOfOneWayRelations > 0))
			{
				return true;
			}
			else
			{
				// It's not a one way relation, or it's not supported, call base
				return base.CheckOneWayRelations(propertyName);
			}
		}

		
		/// <summary>Sets the referenced entity for the relation to the entity specified.</summary>
		/// <remarks>Used by prefetch logic and EntityCollection.AddToInternalList.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike the property setters, this skips the navigator and never signals the reverse
			// side. The caller is already updating that side.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the referenced entity for the relation to the entity specified.</summary>
		/// <param name="signalRelatedEntityManyToOne">In the case that the current property is a Many-To-One property, the 1:n property
		/// on the related entity should be signalled as well. When done from the 1 side this should always be true to prevent lingering
		/// references.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// The reverse side starts this call, so it is not signalled again. The FK is still
			// reset so it no longer points to the removed entity.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		}

		
		/// <summary> Gets a list of all entities referenced by this entity as a dependent entities</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		
		/// <summary> Gets a list of all entities referenced by this Entity via referential constraints</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities on the key side of the four FKs. Each is listed only when it
			// is loaded.
			List<IEntity2> toReturn = new List<IEntity2>();

			if(this._crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(this._crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(this._jsaJobDetail!=null)
			{
				toReturn.Add(_jsaJobDetail);
			}
			if(this._crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all EntityCollections member variables set in this object which 1:n related entities to this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		#region Custom Serialize/Deserialize methods

		/// <summary>Will be called when the GetObjectData on the base class is called. This will add all member variables to the info object</summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="entityTypeUsedForSerializationOptimization">SerializationOptimization object</param>
		/// <remarks>Make sure to call the base class GetObjectData method</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext entityTypeUsedForSerializationOptimization)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes nulls for its related entities, so they are
				// not sent along with it.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));

			}
			// in all cases, call the base class to make (de)serialization work
			base.GetObjectData(info, entityTypeUsedForSerializationOptimization);
		}

		#endregion

		/// <summary>Gets all relations of the JsaTaskBreakDown entity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaTaskBreakDownRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CrwId. If CrwId is null, the comparison value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'JsaJobDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetailsTemp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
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
			return base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		    // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
		
		    // If there were IoC methods defined for any of the concrete constructors dependencies.
		    PerformDependencyInjection();

			// Call the virtual method, responsible for initializing all system event listeners.
			OnInitClassMembersComplete();
		    // __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Class Property Declarations
        /// <summary>
        /// Create instance method for EntityFactory instantiation
        /// </summary>
        /// <returns>IEntityFactory2</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // The factory comes from a shared cache, so every call returns the same factory
            // instance.
            return EntityFactoryCache2.GetEntityFactory(typeof(JsaTaskBreakDownEntityFactory));
        }
		#endregion

		#region Included Code
		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity 
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes. Setting the same value
				// twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
		    // Every rule runs, even after an earlier one has failed, so all failing fields are
		    // reported together.
		    foreach (var er in _validationRules)
		    {
                string errorMessage = er.Value();

		        if (!string.IsNullOrEmpty(errorMessage))
		        {
		            SetEntityFieldError(er.Key, errorMessage, false);
		            // Raising the change for the field lets bound views show the new error.
		            OnPropertyChanged(er.Key);
		        }
		    }

		    // The entity counts as valid only when no field error is recorded, whether from the
		    // rules or set elsewhere.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

	    private void SetAuditFields() 
		{
			// The user service is resolved on every save, so it has to be registered wherever
			// entities are saved.
			var contextUser =
				Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

		    // Audit fields are matched by name suffix. In this entity, JtdUpdatedBy and
		    // JtdUpdatedOn match. No field ends in CreatedBy or CreatedOn, so the new-entity
		    // branch writes nothing here.
		    foreach (var fieldName in Fields.GetFieldNames())
		    {
		        if (IsNew)
		        {
                    // A null UserId leaves the field as it was, so a value the caller set
                    // survives.
                    if (fieldName.EndsWith("CreatedBy"))
                        if (contextUser.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;

						// This sits inside the IsNew block but outside the CreatedBy check, so it
						// runs for every field of a new entity. Only names ending in CreatedOn are
						// changed.
						if (fieldName.EndsWith("CreatedOn"))
							Fields[fieldName].CurrentValue = DateTime.Now;
				}

                // This runs on both inserts and updates.
                if (fieldName.EndsWith("UpdatedBy"))
                    if (contextUser.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;

					// This runs for every field whether or not the UpdatedBy check matched. It
					// uses local time from DateTime.Now.
					if (fieldName.EndsWith("UpdatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

		public bool ByPassAutoAuditing { get; set; }
		
        /// <summary>
        /// This records an error found outside the rule set. The error makes the next ValidateThis
        /// return false, and therefore blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion
		
		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
	
		#region Included Constants

		/// <summary>Member names as System.String constants.</summary>
		public static class MemberNames 
		{
			/// <summary>Constant used to identify member 'CrewPersonalDetail'  in soft-referencing setups (e.g. Dependency Injection based scenarios)</summary>
			/// <remarks>Member type is CrewPersonalDetailEntity</remarks>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Constant used to identify member 'CrewRank'  in soft-referencing setups (e.g. Dependency Injection based scenarios)</summary>
			/// <remarks>Member type is CrewRankEntity</remarks>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Constant used to identify member 'JsaJobDetail'  in soft-referencing setups (e.g. Dependency Injection based scenarios)</summary>
			/// <remarks>Member type is JsaJobDetailEntity</remarks>
			public static readonly string JsaJobDetail = "JsaJobDetail";
			/// <summary>Constant used to identify member 'CrewPersonalDetailsTemp'  in soft-referencing setups (e.g. Dependency Injection based scenarios)</summary>
			/// <remarks>Member type is CrewPersonalDetailsTempEntity</remarks>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
		}
		#endregion
	}
}

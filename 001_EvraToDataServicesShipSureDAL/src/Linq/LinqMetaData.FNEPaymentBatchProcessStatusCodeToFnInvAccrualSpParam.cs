/*
 * Exposes one LINQ query root per entity type for the LLBLGen Pro Linq provider, as part of the
 * partial LinqMetaData class. Each getter builds a fresh DataSource2 for its entity type. It hands
 * that source the class's shared fields: the adapter, the custom function mappings and the
 * context. The getter also passes a new ElementCreator. Callers compose LINQ operators on the
 * returned source, and the provider turns the expression into SQL for that entity's mapped target
 * when the query is enumerated. No getter caches its result or touches the shared fields, so
 * calling the getters in any order is equivalent.
 */
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{

	/// <summary>Meta-data class which is used to support Linq to LLBLGen Pro</summary>
	public partial class LinqMetaData : global::SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>Returns an IQueryable for the entity of type 'FNEPaymentBatchProcessStatusCodeEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNEPaymentBatchProcessStatusCodeEntity> FNEPaymentBatchProcessStatusCode
		{ 
			// A new DataSource2 is built on every read, so two reads of this property give two
			// distinct objects, and a query composed on one does not change the other. The generic
			// argument alone decides which entity's mapping the provider uses.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNEPaymentBatchProcessStatusCodeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNExtractMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNExtractMappingEntity> FNExtractMapping
		{ 
			// Arguments go in the order the DataSource2 constructor expects: adapter, element
			// creator, function mappings, context. The current values of the three fields are
			// captured when this getter runs, so a later reassignment of a field does not reach a
			// source already handed out.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNExtractMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNExtractMasterEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNExtractMasterEntity> FNExtractMaster
		{ 
			// No database work happens here. Constructing the DataSource2 only prepares a query
			// root, and SQL is produced and run once the composed query is enumerated, through the
			// adapter captured from _adapterToUse.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNExtractMasterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNFinancialStmntsMasterEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFinancialStmntsMasterEntity> FNFinancialStmntsMaster
		{ 
			// A fresh ElementCreator is passed each time instead of a shared one. It gives the
			// provider the factories that map this entity type to its fields when the LINQ
			// expression is translated.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFinancialStmntsMasterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNFinancialStmtsAccountMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFinancialStmtsAccountMappingEntity> FNFinancialStmtsAccountMapping
		{ 
			// _customFunctionMappings is passed through unchanged. Any .NET method calls mapped
			// there can therefore appear in Where or Select clauses over this source and be
			// translated into database functions rather than rejected.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFinancialStmtsAccountMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfixedAssetAuditLogEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfixedAssetAuditLogEntity> FnfixedAssetAuditLog
		{ 
			// Because every getter reads the same _adapterToUse, a join between this source and
			// another property of this class runs both sides through one adapter. This puts them
			// on one connection and in any transaction that adapter holds.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfixedAssetAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNFleetMessageMaintainerEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFleetMessageMaintainerEntity> FNFleetMessageMaintainer
		{ 
			// _contextToUse is forwarded so entities fetched through this source can be tracked by
			// that context when one is set. Sources built from the same instance therefore share
			// it.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFleetMessageMaintainerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNFleetMessageMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFleetMessageMappingEntity> FNFleetMessageMapping
		{ 
			// Reading this property twice and joining the two results is a valid self-join. Each
			// read produces its own DataSource2, which the provider treats as a separate query
			// root with its own alias.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFleetMessageMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfrdetVesExtraordinaryItemEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfrdetVesExtraordinaryItemEntity> FnfrdetVesExtraordinaryItem
		{ 
			// The returned type is DataSource2 rather than the bare IQueryable named in the
			// summary. This keeps the provider-specific members available to callers, while it
			// still works as an IQueryable for standard LINQ operators.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfrdetVesExtraordinaryItemEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqBankMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqBankMappingEntity> FnfundReqBankMapping
		{ 
			// Nothing is validated in this getter. If any of the three fields is unset, the
			// problem surfaces from the DataSource2 constructor or later at enumeration, not here.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqBankMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqDetailAuditEventTypeEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqDetailAuditEventTypeEntity> FnfundReqDetailAuditEventType
		{ 
			// Only the element type differs from the neighbouring getters. Changing the adapter,
			// the mappings or the context for this one entity means changing the constructor
			// arguments here, and the other properties stay as they are.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqDetailAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqDetailAuditLogEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqDetailAuditLogEntity> FnfundReqDetailAuditLog
		{ 
			// Each query built from this source re-reads the database when enumerated. Holding the
			// DataSource2 and enumerating it twice, for example calling ToList() twice, runs the
			// fetch twice.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqDetailAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqExclBdgAccEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqExclBdgAccEntity> FnfundReqExclBdgAcc
		{ 
			// The four constructor arguments are identical across all getters in the class. Only
			// the entity type parameter sets this source apart, so a mistyped type here would
			// silently query a different entity.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqExclBdgAccEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqExtraInfoEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqExtraInfoEntity> FnfundReqExtraInfo
		{ 
			// ElementCreator is constructed inline, so the provider gets an instance owned by this
			// source alone. This getter keeps no reference to it.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqExtraInfoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqExtraOrdItemEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqExtraOrdItemEntity> FnfundReqExtraOrdItem
		{ 
			// A caller can safely keep the returned source in a local and build several queries
			// from it. Each LINQ operator returns a new IQueryable and leaves the original root as
			// it was.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqExtraOrdItemEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqFltVesMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqFltVesMappingEntity> FnfundReqFltVesMapping
		{ 
			// Because the getter allocates on every access, reading it inside a loop creates one
			// DataSource2 per iteration. Storing it once outside the loop gives the same queries
			// with fewer allocations.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqFltVesMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNFundReqGLVoucherMapingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundReqGLVoucherMapingEntity> FNFundReqGLVoucherMaping
		{ 
			// The type is named FNFundReqGLVoucherMapingEntity, and the property matches it. Both
			// names must stay in step with the entity class for this getter to compile.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundReqGLVoucherMapingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqInvBalanceDetailEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqInvBalanceDetailEntity> FnfundReqInvBalanceDetail
		{ 
			// Filters written against this source, such as Where(e => ...), are translated using
			// the entity's field mappings. Only members the provider can map will run in SQL, and
			// the rest of the composed query determines what is fetched.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqInvBalanceDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqMemoEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqMemoEntity> FnfundReqMemo
		{ 
			// The same _contextToUse reference is given to every source created here. Entities
			// fetched through this property and through the memo note type property below can meet
			// in one context when it is set.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqMemoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqMemoNoteTypeEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqMemoNoteTypeEntity> FnfundReqMemoNoteType
		{ 
			// Projecting with Select into an anonymous type over this source fetches only the
			// chosen fields rather than whole entities. Translation of that projection also goes
			// through the ElementCreator passed here.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqMemoNoteTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqSettingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqSettingEntity> FnfundReqSetting
		{ 
			// A query such as FnfundReqSetting.FirstOrDefault() runs immediately, because it is a
			// terminal operator. It returns null when the source yields no rows instead of
			// throwing.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqSettingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNFundRequestAuditEventTypeEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundRequestAuditEventTypeEntity> FNFundRequestAuditEventType
		{ 
			// Like every getter in this class, it is a read-only property with no setter. The
			// query root for this entity can be replaced only by changing the construction here.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundRequestAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNFundRequestAuditLogEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundRequestAuditLogEntity> FNFundRequestAuditLog
		{ 
			// An audit-log source built here is read through the same adapter as the event-type
			// source above. A join between the two resolves in a single query when the provider
			// can express it.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundRequestAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNFundRequestContactEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundRequestContactEntity> FNFundRequestContact
		{ 
			// Count() or Any() on this source is translated into an aggregate or existence query.
			// It is not a full fetch, because the DataSource2 passes those operators to the
			// provider.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundRequestContactEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNFundRequestContactTypeEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundRequestContactTypeEntity> FNFundRequestContactType
		{ 
			// Returning a new object per read means no state is shared between callers through
			// this property. Concurrent callers each get their own query root, though they still
			// share the adapter taken from _adapterToUse.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundRequestContactTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundRequestDetailEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundRequestDetailEntity> FnfundRequestDetail
		{ 
			// Ordering with OrderBy on this source is applied in the generated SQL. When the
			// composed query has no OrderBy, the row order is whatever the database returns.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundRequestDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnfundReqVesBudgetDetailEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqVesBudgetDetailEntity> FnfundReqVesBudgetDetail
		{ 
			// The field values are read at call time, not at class construction. A source obtained
			// after _adapterToUse has changed uses the newer adapter, while one obtained earlier
			// keeps the old one.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnfundReqVesBudgetDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnGeneralLedgerTranTempEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnGeneralLedgerTranTempEntity> FnGeneralLedgerTranTemp
		{ 
			// Skip and Take composed on this source are passed to the provider as paging. For
			// example, Skip(20).Take(10) asks for rows 21 to 30 of the ordered result rather than
			// fetching everything.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnGeneralLedgerTranTempEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnGLPrepaymentMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnGLPrepaymentMappingEntity> FnGLPrepaymentMapping
		{ 
			// Including this source in a join with another property of the class needs both to
			// come from the same LinqMetaData instance. Only then are the adapter and mappings
			// guaranteed to be the same references.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnGLPrepaymentMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnglreportDefinitionAuditLogEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnglreportDefinitionAuditLogEntity> FnglreportDefinitionAuditLog
		{ 
			// The audit-log and event-type sources sit next to each other but are independent
			// objects. Neither getter knows of the other, and any relation between them comes from
			// the entities' own mappings when queried.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnglreportDefinitionAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnglreportDefinitionEventTypeEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnglreportDefinitionEventTypeEntity> FnglreportDefinitionEventType
		{ 
			// Lookup-style sources like this one are usually small. The getter still builds a full
			// DataSource2 each time, so any caching of their rows has to happen in the caller.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnglreportDefinitionEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnGlsplitDetailsTempEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnGlsplitDetailsTempEntity> FnGlsplitDetailsTemp
		{ 
			// GroupBy over this source is sent to the provider for translation, and it can be run
			// as grouped SQL. How much happens in memory depends on the provider, not on this
			// getter.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnGlsplitDetailsTempEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNGLTextExtractMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNGLTextExtractMappingEntity> FNGLTextExtractMapping
		{ 
			// Entity type and property name differ only by the trailing Entity suffix, as in every
			// getter here. That lets code reach a source by the same name as its entity without
			// the suffix.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNGLTextExtractMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnGltransactionRecoveryTempEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnGltransactionRecoveryTempEntity> FnGltransactionRecoveryTemp
		{ 
			// A query over this source that is never enumerated never reaches the database.
			// Building and then discarding it costs only the allocation of the DataSource2 and its
			// ElementCreator.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnGltransactionRecoveryTempEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNGroupStatementMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNGroupStatementMappingEntity> FNGroupStatementMapping
		{ 
			// Calling ToList() on this source, or on a query composed from it, materializes the
			// entities through the adapter passed here. An empty result gives an empty list rather
			// than null.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNGroupStatementMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnHfmAccountCodeEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnHfmAccountCodeEntity> FnHfmAccountCode
		{ 
			// Contains over a local list inside Where on this source is handled by the provider as
			// an IN-style predicate. An empty local list matches no rows.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnHfmAccountCodeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNHOBBatchCustDetailEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBBatchCustDetailEntity> FNHOBBatchCustDetail
		{ 
			// The customer-detail and line-detail sources are built identically. Neither of them
			// filters anything, so each starts from every row of its entity until the caller adds
			// conditions.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBBatchCustDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNHOBBatchCustLineDetailEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBBatchCustLineDetailEntity> FNHOBBatchCustLineDetail
		{ 
			// Single() on a query over this source throws when there are zero rows or more than
			// one. SingleOrDefault() returns null for zero rows but still throws for two or more.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBBatchCustLineDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNHobBillingInputEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHobBillingInputEntity> FNHobBillingInput
		{ 
			// The billing-input source and its Aux counterpart below are separate roots. Combining
			// them needs an explicit join or a relation from the entity mappings, with the shared
			// adapter carrying the combined query.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHobBillingInputEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNHobBillingInputAuxEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHobBillingInputAuxEntity> FNHobBillingInputAux
		{ 
			// Every source created here receives the same _customFunctionMappings instance. Adding
			// a mapping to that object affects later translations for this source and for all the
			// others in the class alike.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHobBillingInputAuxEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNHobBillInputInvDetMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHobBillInputInvDetMappingEntity> FNHobBillInputInvDetMapping
		{ 
			// Distinct() on a projection from this source is sent to the provider. Duplicate rows
			// are removed by the query, not by this getter.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHobBillInputInvDetMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNHOBMasterInvCustMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvCustMappingEntity> FNHOBMasterInvCustMapping
		{ 
			// The returned source carries no filter or ordering of its own. Two callers asking for
			// the same entity get equal starting points and differ only in the operators they add.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvCustMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNHOBMasterInvTemplateEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvTemplateEntity> FNHOBMasterInvTemplate
		{ 
			// Since construction is cheap and side-effect free, exposing this as a property rather
			// than a method is harmless. It still allocates per read, as the other getters in the
			// class do.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNHOBScheduleDetailEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBScheduleDetailEntity> FNHOBScheduleDetail
		{ 
			// Queries on this source use the same ElementCreator-driven translation as the rest.
			// Differences in behaviour between entity sources come only from each entity's
			// mapping, not from code in this class.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBScheduleDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FNHOBTaskBatchReqEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBTaskBatchReqEntity> FNHOBTaskBatchReq
		{ 
			// Passing this source to code that expects IQueryable<FNHOBTaskBatchReqEntity> works
			// directly. The provider-specific DataSource2 members are then hidden from that code
			// unless it casts back.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBTaskBatchReqEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnIncomeStatementReportAccountEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnIncomeStatementReportAccountEntity> FnIncomeStatementReportAccount
		{ 
			// Sum or Max over a numeric field of this source is translated to SQL aggregates. On
			// an empty result, Sum of a non-nullable type can fail on a NULL value unless the
			// selector is cast to a nullable type.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnIncomeStatementReportAccountEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnInterVesselVoucherMappingEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnInterVesselVoucherMappingEntity> FnInterVesselVoucherMapping
		{ 
			// Composing this source in a subquery inside another entity's query lets the provider
			// render it as nested SQL. It can do this because both roots carry the same function
			// mappings and adapter.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnInterVesselVoucherMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns an IQueryable for the entity of type 'FnInvAccrualSpParamEntity'</summary>
		public global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnInvAccrualSpParamEntity> FnInvAccrualSpParam
		{ 
			// This is the last query root in this part of the class and follows the same pattern.
			// Adding a new entity source means copying this shape, changing both the entity type
			// in the signature and the one in the constructor call.
			get { return new global::SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnInvAccrualSpParamEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}

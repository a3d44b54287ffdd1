#pragma warning disable 1591

namespace db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Names the database Trace for the attribute mapping; the server and database actually used
	/// come from the connection given to the constructors.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Trace")]
	public class TraceDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One AttributeMappingSource is shared by every context built with it, so the mapping
		/// model read from the attributes is built once and reused rather than per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Reads the "constr" entry from the application configuration; if that entry is missing the
    /// indexer returns null and ToString throws NullReferenceException. This overload calls
    /// base(string), so it does not pass the shared mappingSource.
    /// </summary>
    public TraceDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["constr"].ToString())
		{
		}
		
		/// <summary>
		/// These overloads only forward to DataContext, pairing a connection string or open
		/// IDbConnection with either the shared mapping source or one the caller supplies.
		/// </summary>
		public TraceDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TraceDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TraceDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public TraceDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable&lt;T&gt;, which returns the context's table for that
		/// entity type; queries on it run only when enumerated, and InsertOnSubmit or
		/// DeleteOnSubmit on it queue changes until SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<Authentication> Authentication
		{
			get
			{
				return this.GetTable<Authentication>();
			}
		}
		
		public System.Data.Linq.Table<BrandInfo> BrandInfo
		{
			get
			{
				return this.GetTable<BrandInfo>();
			}
		}
		
		public System.Data.Linq.Table<Goods> Goods
		{
			get
			{
				return this.GetTable<Goods>();
			}
		}
		
		public System.Data.Linq.Table<UnitInfo> UnitInfo
		{
			get
			{
				return this.GetTable<UnitInfo>();
			}
		}
		
		public System.Data.Linq.Table<QRCode_BatchDown> QRCode_BatchDown
		{
			get
			{
				return this.GetTable<QRCode_BatchDown>();
			}
		}
		
		public System.Data.Linq.Table<ModularInfo> ModularInfo
		{
			get
			{
				return this.GetTable<ModularInfo>();
			}
		}
		
		public System.Data.Linq.Table<UserInfo> UserInfo
		{
			get
			{
				return this.GetTable<UserInfo>();
			}
		}
		
		public System.Data.Linq.Table<TaskList> TaskList
		{
			get
			{
				return this.GetTable<TaskList>();
			}
		}
		
		public System.Data.Linq.Table<QRCode> QRCode
		{
			get
			{
				return this.GetTable<QRCode>();
			}
		}
		
		public System.Data.Linq.Table<StatisticsInfo> StatisticsInfo
		{
			get
			{
				return this.GetTable<StatisticsInfo>();
			}
		}
		
		public System.Data.Linq.Table<StatisticsInfo_Detail> StatisticsInfo_Detail
		{
			get
			{
				return this.GetTable<StatisticsInfo_Detail>();
			}
		}
		
		public System.Data.Linq.Table<ActivatedHistory> ActivatedHistory
		{
			get
			{
				return this.GetTable<ActivatedHistory>();
			}
		}
		
		public System.Data.Linq.Table<ActivatedQRCode> ActivatedQRCode
		{
			get
			{
				return this.GetTable<ActivatedQRCode>();
			}
		}
		
		public System.Data.Linq.Table<ActivatedHistory> ActivateBaseInfo
		{
			get
			{
				return this.GetTable<ActivatedHistory>();
			}
		}
	}
	
	/// <summary>
	/// Entity for dbo.Authentication; of its columns only userId is tied to an association
	/// (UserInfo), the rest are plain values with no relation checks.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Authentication")]
	public class Authentication : INotifyPropertyChanging, INotifyPropertyChanged
	{

	    /// <summary>
	    /// Every changing notification in this class is sent without a property name, so a single
	    /// static args instance serves all writes instead of allocating one per change.
	    /// </summary>
	    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _authId;

		private System.Nullable<int> _userId;

		private System.Nullable<int> _modularId;

		private System.Nullable<int> _creater;

		private System.Nullable<System.DateTime> _createDate;

		private System.Nullable<int> _modifier;

		private System.Nullable<System.DateTime> _modifiedDate;

		private string _remark;

		/// <summary>
		/// Holds the UserInfo that userId points at; it starts neither loaded nor assigned, which
		/// is what lets userId be written directly until the relation is touched.
		/// </summary>
		private EntityRef<UserInfo> _UserInfo;

		public Authentication()
		{
			this._UserInfo = default(EntityRef<UserInfo>);
		}

		/// <summary>
		/// Identity primary key: the database assigns it on insert and AutoSync.OnInsert copies the
		/// generated value back into this property after SubmitChanges; a new object holds 0 until
		/// then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_authId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int authId
		{
			get
			{
				return this._authId;
			}
			set
			{
				// Equal values, including null against null for the nullable columns, return
				// early, so no events fire and the entity is not marked modified.
				if ((this._authId != value))
				{
					// Changing must fire before the field is written so the tracker can capture
					// the original value; reversing these steps would record the new value as the
					// original.
					this.SendPropertyChanging();
					this._authId = value;
					this.SendPropertyChanged("authId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userId", DbType="Int")]
		public System.Nullable<int> userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				if ((this._userId != value))
				{
					// Once the UserInfo reference is loaded or assigned, writing the key directly
					// would leave userId naming a different row than the referenced entity, so it
					// throws; change the relation through the UserInfo property instead.
					if (this._UserInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._userId = value;
					this.SendPropertyChanged("userId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modularId", DbType="Int")]
		public System.Nullable<int> modularId
		{
			get
			{
				return this._modularId;
			}
			set
			{
				if ((this._modularId != value))
				{
					this.SendPropertyChanging();
					this._modularId = value;
					this.SendPropertyChanged("modularId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creater", DbType="Int")]
		public System.Nullable<int> creater
		{
			get
			{
				return this._creater;
			}
			set
			{
				if ((this._creater != value))
				{
					this.SendPropertyChanging();
					this._creater = value;
					this.SendPropertyChanged("creater");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> createDate
		{
			get
			{
				return this._createDate;
			}
			set
			{
				if ((this._createDate != value))
				{
					this.SendPropertyChanging();
					this._createDate = value;
					this.SendPropertyChanged("createDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifier", DbType="Int")]
		public System.Nullable<int> modifier
		{
			get
			{
				return this._modifier;
			}
			set
			{
				if ((this._modifier != value))
				{
					this.SendPropertyChanging();
					this._modifier = value;
					this.SendPropertyChanged("modifier");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> modifiedDate
		{
			get
			{
				return this._modifiedDate;
			}
			set
			{
				if ((this._modifiedDate != value))
				{
					this.SendPropertyChanging();
					this._modifiedDate = value;
					this.SendPropertyChanged("modifiedDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remark", DbType="NVarChar(50)")]
		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((this._remark != value))
				{
					this.SendPropertyChanging();
					this._remark = value;
					this.SendPropertyChanged("remark");
				}
			}
		}

		/// <summary>
		/// Setting this association keeps three things in step: this reference, the parent's
		/// Authentication collection and the userId key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserInfo_Authentication", Storage="_UserInfo", ThisKey="userId", OtherKey="userId", IsForeignKey=true)]
		public UserInfo UserInfo
		{
			get
			{
				return this._UserInfo.Entity;
			}
			set
			{
				UserInfo previousValue = this._UserInfo.Entity;
				// The second test makes the first assignment on a fresh object always run, even
				// for null: setting UserInfo = null on a new Authentication passes the guard and
				// sets userId to null.
				if (((previousValue != value) 
							|| (this._UserInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated,
						// so any call back into this setter during Remove finds no previous value
						// to unlink.
						this._UserInfo.Entity = null;
						previousValue.Authentication.Remove(this);
					}
					this._UserInfo.Entity = value;
					if ((value != null))
					{
						value.Authentication.Add(this);
						// The key is copied from the parent's current userId; a parent not yet
						// saved supplies whatever value it holds at that moment.
						this._userId = value.userId;
					}
					else
					{
						this._userId = default(Nullable<int>);
					}
					this.SendPropertyChanged("UserInfo");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args; when nobody has subscribed, as
		/// for an entity no context is tracking, the write proceeds silently.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one carries the property name, so a new args object is
		/// made per call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Parent side of the BrandInfo_Goods relation: it has no foreign key of its own and owns the
	/// set of Goods whose brandId equals this brandId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BrandInfo")]
	public class BrandInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{

	    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _brandId;

		private string _brandName;

		private System.Nullable<int> _creater;

		private System.Nullable<System.DateTime> _createDate;

		private System.Nullable<int> _modifier;

		private System.Nullable<System.DateTime> _modifiedDate;

		private string _remark;

		private EntitySet<Goods> _Goods;

		public BrandInfo()
		{
			// The set is created here with attach and detach callbacks that run whenever a Goods
			// is added to or removed from it; the Goods getter returns the field with no null
			// check, so it must exist from construction.
			this._Goods = new EntitySet<Goods>(new Action<Goods>(this.attach_Goods), new Action<Goods>(this.detach_Goods));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_brandId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int brandId
		{
			get
			{
				return this._brandId;
			}
			set
			{
				if ((this._brandId != value))
				{
					this.SendPropertyChanging();
					this._brandId = value;
					this.SendPropertyChanged("brandId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_brandName", DbType="NVarChar(50)")]
		public string brandName
		{
			get
			{
				return this._brandName;
			}
			set
			{
				if ((this._brandName != value))
				{
					this.SendPropertyChanging();
					this._brandName = value;
					this.SendPropertyChanged("brandName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creater", DbType="Int")]
		public System.Nullable<int> creater
		{
			get
			{
				return this._creater;
			}
			set
			{
				if ((this._creater != value))
				{
					this.SendPropertyChanging();
					this._creater = value;
					this.SendPropertyChanged("creater");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> createDate
		{
			get
			{
				return this._createDate;
			}
			set
			{
				if ((this._createDate != value))
				{
					this.SendPropertyChanging();
					this._createDate = value;
					this.SendPropertyChanged("createDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifier", DbType="Int")]
		public System.Nullable<int> modifier
		{
			get
			{
				return this._modifier;
			}
			set
			{
				if ((this._modifier != value))
				{
					this.SendPropertyChanging();
					this._modifier = value;
					this.SendPropertyChanged("modifier");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> modifiedDate
		{
			get
			{
				return this._modifiedDate;
			}
			set
			{
				if ((this._modifiedDate != value))
				{
					this.SendPropertyChanging();
					this._modifiedDate = value;
					this.SendPropertyChanged("modifiedDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remark", DbType="NVarChar(50)")]
		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((this._remark != value))
				{
					this.SendPropertyChanging();
					this._remark = value;
					this.SendPropertyChanged("remark");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BrandInfo_Goods", Storage="_Goods", ThisKey="brandId", OtherKey="brandId")]
		public EntitySet<Goods> Goods
		{
			get
			{
				return this._Goods;
			}
			set
			{
				// Assign replaces the set's contents with the given items, so detach_Goods runs
				// for items dropped and attach_Goods for items added.
				this._Goods.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Marks this brand as changing and points the child at it; through the Goods.BrandInfo
		/// setter that also sets the child's brandId to this brand's brandId.
		/// </summary>
		private void attach_Goods(Goods entity)
		{
			this.SendPropertyChanging();
			entity.BrandInfo = this;
		}

		/// <summary>
		/// Clears the child's back-reference; the Goods.BrandInfo setter then sets the child's
		/// brandId to null.
		/// </summary>
		private void detach_Goods(Goods entity)
		{
			this.SendPropertyChanging();
			entity.BrandInfo = null;
		}
	}
	
	/// <summary>
	/// Entity for dbo.Goods. It is the child of BrandInfo via brandId, of UnitInfo via baseUnitId
	/// matched to unitID, and of UserInfo via creater matched to userId, and the parent of
	/// QRCode_BatchDown rows via goodId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Goods")]
	public class Goods : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _goodId;

		private string _goodcode;

		private string _goodname;

		private System.Nullable<int> _brandId;

		private System.Nullable<int> _baseUnitId;

		private System.Nullable<int> _stockUnitId;

		private string _spec;

		private string _component;

		private System.Nullable<int> _creater;

		private System.Nullable<System.DateTime> _createDate;

		private System.Nullable<int> _modifier;

		private System.Nullable<System.DateTime> _modifiedDate;

		private string _remark;

		private EntitySet<QRCode_BatchDown> _QRCode_BatchDown;

		private EntityRef<BrandInfo> _BrandInfo;

		private EntityRef<UnitInfo> _UnitInfo;

		private EntityRef<UserInfo> _UserInfo;

		/// <summary>
		/// The child set gets its callbacks here; the three parent references start empty, neither
		/// loaded nor assigned, so their key columns stay writable until a relation is used.
		/// </summary>
		public Goods()
		{
			this._QRCode_BatchDown = new EntitySet<QRCode_BatchDown>(new Action<QRCode_BatchDown>(this.attach_QRCode_BatchDown), new Action<QRCode_BatchDown>(this.detach_QRCode_BatchDown));
			this._BrandInfo = default(EntityRef<BrandInfo>);
			this._UnitInfo = default(EntityRef<UnitInfo>);
			this._UserInfo = default(EntityRef<UserInfo>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int goodId
		{
			get
			{
				return this._goodId;
			}
			set
			{
				if ((this._goodId != value))
				{
					this.SendPropertyChanging();
					this._goodId = value;
					this.SendPropertyChanged("goodId");
				}
			}
		}

		/// <summary>
		/// Mapped to a NOT NULL column with CanBeNull=false; the setter itself still stores null
		/// without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodcode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string goodcode
		{
			get
			{
				return this._goodcode;
			}
			set
			{
				if ((this._goodcode != value))
				{
					this.SendPropertyChanging();
					this._goodcode = value;
					this.SendPropertyChanged("goodcode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodname", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string goodname
		{
			get
			{
				return this._goodname;
			}
			set
			{
				if ((this._goodname != value))
				{
					this.SendPropertyChanging();
					this._goodname = value;
					this.SendPropertyChanged("goodname");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_brandId", DbType="Int")]
		public System.Nullable<int> brandId
		{
			get
			{
				return this._brandId;
			}
			set
			{
				if ((this._brandId != value))
				{
					// Same rule as Authentication.userId: once BrandInfo is loaded or assigned,
					// brandId can only change through the BrandInfo property.
					if (this._BrandInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._brandId = value;
					this.SendPropertyChanged("brandId");
				}
			}
		}

		/// <summary>
		/// baseUnitId is the key behind the UnitInfo association, so it is guarded against direct
		/// writes once that reference is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_baseUnitId", DbType="Int")]
		public System.Nullable<int> baseUnitId
		{
			get
			{
				return this._baseUnitId;
			}
			set
			{
				if ((this._baseUnitId != value))
				{
					if (this._UnitInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._baseUnitId = value;
					this.SendPropertyChanged("baseUnitId");
				}
			}
		}

		/// <summary>
		/// stockUnitId has no association, so, unlike baseUnitId, writing it never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stockUnitId", DbType="Int")]
		public System.Nullable<int> stockUnitId
		{
			get
			{
				return this._stockUnitId;
			}
			set
			{
				if ((this._stockUnitId != value))
				{
					this.SendPropertyChanging();
					this._stockUnitId = value;
					this.SendPropertyChanged("stockUnitId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_spec", DbType="NVarChar(50)")]
		public string spec
		{
			get
			{
				return this._spec;
			}
			set
			{
				if ((this._spec != value))
				{
					this.SendPropertyChanging();
					this._spec = value;
					this.SendPropertyChanged("spec");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_component", DbType="NVarChar(50)")]
		public string component
		{
			get
			{
				return this._component;
			}
			set
			{
				if ((this._component != value))
				{
					this.SendPropertyChanging();
					this._component = value;
					this.SendPropertyChanged("component");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creater", DbType="Int")]
		public System.Nullable<int> creater
		{
			get
			{
				return this._creater;
			}
			set
			{
				if ((this._creater != value))
				{
					// Here creater is the foreign key behind UserInfo, unlike the plain creater
					// columns of Authentication and BrandInfo, so it is guarded the same way as
					// brandId.
					if (this._UserInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._creater = value;
					this.SendPropertyChanged("creater");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> createDate
		{
			get
			{
				return this._createDate;
			}
			set
			{
				if ((this._createDate != value))
				{
					this.SendPropertyChanging();
					this._createDate = value;
					this.SendPropertyChanged("createDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifier", DbType="Int")]
		public System.Nullable<int> modifier
		{
			get
			{
				return this._modifier;
			}
			set
			{
				if ((this._modifier != value))
				{
					this.SendPropertyChanging();
					this._modifier = value;
					this.SendPropertyChanged("modifier");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> modifiedDate
		{
			get
			{
				return this._modifiedDate;
			}
			set
			{
				if ((this._modifiedDate != value))
				{
					this.SendPropertyChanging();
					this._modifiedDate = value;
					this.SendPropertyChanged("modifiedDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remark", DbType="NVarChar(50)")]
		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((this._remark != value))
				{
					this.SendPropertyChanging();
					this._remark = value;
					this.SendPropertyChanged("remark");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Goods_QRCode_BatchDown", Storage="_QRCode_BatchDown", ThisKey="goodId", OtherKey="goodId")]
		public EntitySet<QRCode_BatchDown> QRCode_BatchDown
		{
			get
			{
				return this._QRCode_BatchDown;
			}
			set
			{
				this._QRCode_BatchDown.Assign(value);
			}
		}

		/// <summary>
		/// Moving an item between brands runs through this setter and the BrandInfo callbacks; the
		/// traces below show why it does not loop.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BrandInfo_Goods", Storage="_BrandInfo", ThisKey="brandId", OtherKey="brandId", IsForeignKey=true)]
		public BrandInfo BrandInfo
		{
			get
			{
				return this._BrandInfo.Entity;
			}
			set
			{
				BrandInfo previousValue = this._BrandInfo.Entity;
				if (((previousValue != value) 
							|| (this._BrandInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first matters: oldBrand.Goods.Remove(this) runs detach_Goods,
						// which sets this.BrandInfo = null; the nested call sees previous null
						// equal to value null with the reference already assigned, so it does
						// nothing instead of removing again.
						this._BrandInfo.Entity = null;
						previousValue.Goods.Remove(this);
					}
					this._BrandInfo.Entity = value;
					if ((value != null))
					{
						// Add runs attach_Goods, which sets this.BrandInfo = value; the nested
						// call sees previous equal to value and an assigned reference, so it
						// returns at once. Then, for a brand whose brandId is 7, brandId becomes
						// 7.
						value.Goods.Add(this);
						this._brandId = value.brandId;
					}
					else
					{
						// Assigning null detaches the item from any brand and clears the key,
						// leaving brandId null.
						this._brandId = default(Nullable<int>);
					}
					this.SendPropertyChanged("BrandInfo");
				}
			}
		}

		/// <summary>
		/// Same pattern as BrandInfo, but the key written is baseUnitId, taken from the unit's
		/// unitID and registered in that unit's Goods collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitInfo_Goods", Storage="_UnitInfo", ThisKey="baseUnitId", OtherKey="unitID", IsForeignKey=true)]
		public UnitInfo UnitInfo
		{
			get
			{
				return this._UnitInfo.Entity;
			}
			set
			{
				UnitInfo previousValue = this._UnitInfo.Entity;
				if (((previousValue != value) 
							|| (this._UnitInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UnitInfo.Entity = null;
						previousValue.Goods.Remove(this);
					}
					this._UnitInfo.Entity = value;
					if ((value != null))
					{
						value.Goods.Add(this);
						this._baseUnitId = value.unitID;
					}
					else
					{
						this._baseUnitId = default(Nullable<int>);
					}
					this.SendPropertyChanged("UnitInfo");
				}
			}
		}

		/// <summary>
		/// Same pattern again: assigning a user sets creater to that user's userId and adds this
		/// item to the user's Goods collection; null clears creater.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserInfo_Goods", Storage="_UserInfo", ThisKey="creater", OtherKey="userId", IsForeignKey=true)]
		public UserInfo UserInfo
		{
			get
			{
				return this._UserInfo.Entity;
			}
			set
			{
				UserInfo previousValue = this._UserInfo.Entity;
				if (((previousValue != value) 
							|| (this._UserInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserInfo.Entity = null;
						previousValue.Goods.Remove(this);
					}
					this._UserInfo.Entity = value;
					if ((value != null))
					{
						value.Goods.Add(this);
						this._creater = value.userId;
					}
					else
					{
						this._creater = default(Nullable<int>);
					}
					this.SendPropertyChanged("UserInfo");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Marks this item as changing and sets the batch's Goods reference to it when the batch
		/// enters this item's set.
		/// </summary>
		private void attach_QRCode_BatchDown(QRCode_BatchDown entity)
		{
			this.SendPropertyChanging();
			entity.Goods = this;
		}

		/// <summary>
		/// Runs when a batch leaves this item's set; the batch's Goods reference is set to null.
		/// </summary>
		private void detach_QRCode_BatchDown(QRCode_BatchDown entity)
		{
			this.SendPropertyChanging();
			entity.Goods = null;
		}
	}
}
#pragma warning restore 1591

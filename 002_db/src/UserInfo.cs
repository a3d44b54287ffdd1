/*
 * Maps one row of dbo.UserInfo to a LINQ to SQL entity and exposes two related collections.
 * Authentication holds rows whose userId equals this userId, and Goods holds rows whose creater
 * equals this userId. Each collection is built in the constructor with attach and detach
 * callbacks. Adding an item sets that item's UserInfo reference to this object, and removing it
 * clears that reference, so both sides agree. Scalar setters skip equal values and otherwise run
 * the Changing hook, PropertyChanging, the write, PropertyChanged and the Changed hook.
 */
#pragma warning disable 1591

namespace db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserInfo")]
	public partial class UserInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared empty-named args object used for all PropertyChanging raises, so handlers get
		/// no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key assigned by the database and synced back on insert. Both collections match
		/// their rows against this value.
		/// </summary>
		private int _userId;
		
		private string _userName;
		
		private string _userAccount;
		
		private string _userPwd;
		
		private System.Nullable<int> _creater;
		
		private System.Nullable<System.DateTime> _createDate;
		
		private System.Nullable<int> _modifier;
		
		private System.Nullable<System.DateTime> _modifiedDate;
		
		private string _remark;
		
		/// <summary>
		/// Authentication rows of this user, linked by their userId. The callbacks passed in the
		/// constructor keep each row's UserInfo reference in step.
		/// </summary>
		private EntitySet<Authentication> _Authentication;
		
		/// <summary>
		/// Goods rows whose creater column holds this userId.
		/// </summary>
		private EntitySet<Goods> _Goods;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnuserIdChanging(int value);
		partial void OnuserIdChanged();
		partial void OnuserNameChanging(string value);
		partial void OnuserNameChanged();
		partial void OnuserAccountChanging(string value);
		partial void OnuserAccountChanged();
		partial void OnuserPwdChanging(string value);
		partial void OnuserPwdChanged();
		partial void OncreaterChanging(System.Nullable<int> value);
		partial void OncreaterChanged();
		partial void OncreateDateChanging(System.Nullable<System.DateTime> value);
		partial void OncreateDateChanged();
		partial void OnmodifierChanging(System.Nullable<int> value);
		partial void OnmodifierChanged();
		partial void OnmodifiedDateChanging(System.Nullable<System.DateTime> value);
		partial void OnmodifiedDateChanged();
		partial void OnremarkChanging(string value);
		partial void OnremarkChanged();
		#endregion

		public UserInfo()
		{
			// Both EntitySets are built before OnCreated runs, so a hook implementation can
			// already use either collection.
			this._Authentication = new EntitySet<Authentication>(new Action<Authentication>(this.attach_Authentication), new Action<Authentication>(this.detach_Authentication));
			this._Goods = new EntitySet<Goods>(new Action<Goods>(this.attach_Goods), new Action<Goods>(this.detach_Goods));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				// Equal ids return early, so writing back the same userId neither raises events
				// nor marks the row as changed.
				if ((this._userId != value))
				{
					this.OnuserIdChanging(value);
					this.SendPropertyChanging();
					this._userId = value;
					this.SendPropertyChanged("userId");
					this.OnuserIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userName", DbType="NVarChar(50)")]
		public string userName
		{
			get
			{
				return this._userName;
			}
			set
			{
				if ((this._userName != value))
				{
					this.OnuserNameChanging(value);
					this.SendPropertyChanging();
					this._userName = value;
					this.SendPropertyChanged("userName");
					this.OnuserNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userAccount", DbType="NVarChar(50)")]
		public string userAccount
		{
			get
			{
				return this._userAccount;
			}
			set
			{
				if ((this._userAccount != value))
				{
					this.OnuserAccountChanging(value);
					this.SendPropertyChanging();
					this._userAccount = value;
					this.SendPropertyChanged("userAccount");
					this.OnuserAccountChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userPwd", DbType="NVarChar(50)")]
		public string userPwd
		{
			get
			{
				return this._userPwd;
			}
			set
			{
				// Same rule as the other string columns: content equality skips the write, and the
				// 50-character column size is not checked here.
				if ((this._userPwd != value))
				{
					this.OnuserPwdChanging(value);
					this.SendPropertyChanging();
					this._userPwd = value;
					this.SendPropertyChanged("userPwd");
					this.OnuserPwdChanged();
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
				// Lifted nullable comparison: null to null is skipped, while 4 to null counts as a
				// change and runs the full sequence.
				if ((this._creater != value))
				{
					this.OncreaterChanging(value);
					this.SendPropertyChanging();
					this._creater = value;
					this.SendPropertyChanged("creater");
					this.OncreaterChanged();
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
					this.OncreateDateChanging(value);
					this.SendPropertyChanging();
					this._createDate = value;
					this.SendPropertyChanged("createDate");
					this.OncreateDateChanged();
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
					this.OnmodifierChanging(value);
					this.SendPropertyChanging();
					this._modifier = value;
					this.SendPropertyChanged("modifier");
					this.OnmodifierChanged();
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
					this.OnmodifiedDateChanging(value);
					this.SendPropertyChanging();
					this._modifiedDate = value;
					this.SendPropertyChanged("modifiedDate");
					this.OnmodifiedDateChanged();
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
					this.OnremarkChanging(value);
					this.SendPropertyChanging();
					this._remark = value;
					this.SendPropertyChanged("remark");
					this.OnremarkChanged();
				}
			}
		}

		/// <summary>
		/// No IsForeignKey, so the key sits on the Authentication side in its userId column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserInfo_Authentication", Storage="_Authentication", ThisKey="userId", OtherKey="userId")]
		public EntitySet<Authentication> Authentication
		{
			get
			{
				return this._Authentication;
			}
			set
			{
				// Assign swaps the members of the existing set rather than replacing the EntitySet
				// object, so the callbacks stay attached.
				this._Authentication.Assign(value);
			}
		}

		/// <summary>
		/// Goods are matched by their creater column, not by a userId column. A Goods with creater
		/// 12 belongs to the set of the user whose userId is 12.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserInfo_Goods", Storage="_Goods", ThisKey="userId", OtherKey="creater")]
		public EntitySet<Goods> Goods
		{
			get
			{
				return this._Goods;
			}
			set
			{
				// Fills the same EntitySet instance with the given Goods rather than replacing the
				// object.
				this._Goods.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by the setters and by all four collection callbacks before any state moves.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
        /// <summary>
        /// Called after a scalar write with that property's name. The collection callbacks never
        /// raise it.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		/// <summary>
		/// Run when an Authentication row is added to this user. The changing event fires first,
		/// then the row's UserInfo reference is set to this object.
		/// </summary>
		private void attach_Authentication(Authentication entity)
		{
			this.SendPropertyChanging();
			entity.UserInfo = this;
		}
		
		/// <summary>
		/// Run when an Authentication row is removed. It raises the changing event and then clears
		/// the row's UserInfo reference.
		/// </summary>
		private void detach_Authentication(Authentication entity)
		{
			this.SendPropertyChanging();
			entity.UserInfo = null;
		}

		/// <summary>
		/// Run when a Goods joins this user's set. It points that Goods' UserInfo reference here
		/// after raising the changing event.
		/// </summary>
		private void attach_Goods(Goods entity)
		{
			this.SendPropertyChanging();
			entity.UserInfo = this;
		}
		
		/// <summary>
		/// Run when a Goods leaves the set. It clears that Goods' UserInfo reference after raising
		/// the changing event.
		/// </summary>
		private void detach_Goods(Goods entity)
		{
			this.SendPropertyChanging();
			entity.UserInfo = null;
		}
	}
}
#pragma warning restore 1591

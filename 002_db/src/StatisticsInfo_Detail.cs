#pragma warning disable 1591

namespace db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StatisticsInfo_Detail")]
	public partial class StatisticsInfo_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every setter. PropertyChanging
		/// here only signals that some member is about to change, so no new args object is
		/// allocated on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Filled by the database: AutoSync.OnInsert reads the generated identity back into this
		/// field after an insert is submitted.
		/// </summary>
		private int _StatisticsInfo_DetailId;
		
		private int _statisticId;
		
		private System.Nullable<int> _activateQty;

        private System.Nullable<int> _scanQty;

		private System.Nullable<System.DateTime> _modifiedDate;
		
		private System.Nullable<int> _userId;
		
		private string _submitCode;
		
		public StatisticsInfo_Detail()
		{
			// If no other part of this class implements OnCreated, the compiler removes this call.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatisticsInfo_DetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int StatisticsInfo_DetailId
		{
			get
			{
				return this._StatisticsInfo_DetailId;
			}
			set
			{
				// Assigning the value the field already holds skips the hooks and both events, so
				// the entity is not seen as modified.
				if ((this._StatisticsInfo_DetailId != value))
				{
					this.OnStatisticsInfo_DetailIdChanging(value);
					// Raised before the assignment, so listeners that snapshot the entity still
					// see the old value.
					this.SendPropertyChanging();
					this._StatisticsInfo_DetailId = value;
					// The string must match the property name exactly, or data bindings listening
					// for this property will not refresh.
					this.SendPropertyChanged("StatisticsInfo_DetailId");
					this.OnStatisticsInfo_DetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_statisticId", DbType="Int NOT NULL")]
		public int statisticId
		{
			get
			{
				return this._statisticId;
			}
			set
			{
				if ((this._statisticId != value))
				{
					this.OnstatisticIdChanging(value);
					this.SendPropertyChanging();
					this._statisticId = value;
					this.SendPropertyChanged("statisticId");
					this.OnstatisticIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_activateQty", DbType="Int")]
		public System.Nullable<int> activateQty
		{
			get
			{
				return this._activateQty;
			}
			set
			{
				// With null stored, setting 5 raises both events, while setting null again raises
				// none.
				if ((this._activateQty != value))
				{
					this.OnactivateQtyChanging(value);
					this.SendPropertyChanging();
					this._activateQty = value;
					this.SendPropertyChanged("activateQty");
					this.OnactivateQtyChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_scanQty", DbType = "Int")]
        public System.Nullable<int> scanQty
        {
            get
            {
                return this._scanQty;
            }
            set
            {
                // This block follows the same order as the other setters. A new column added here
                // must keep that order so change tracking sees the old value first.
                if ((this._scanQty != value))
                {
                    this.OnscanQtyChanging(value);
                    this.SendPropertyChanging();
                    this._scanQty = value;
                    this.SendPropertyChanged("scanQty");
                    this.OnscanQtyChanged();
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
				// Lifted != treats null and any date as different and compares two dates by their
				// values.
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
					this.OnuserIdChanging(value);
					this.SendPropertyChanging();
					this._userId = value;
					this.SendPropertyChanged("userId");
					this.OnuserIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_submitCode", DbType="NVarChar(10)")]
		public string submitCode
		{
			get
			{
				return this._submitCode;
			}
			set
			{
				// The column allows 10 characters, but nothing in this setter limits the length.
				if ((this._submitCode != value))
				{
					this.OnsubmitCodeChanging(value);
					this.SendPropertyChanging();
					this._submitCode = value;
					this.SendPropertyChanged("submitCode");
					this.OnsubmitCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// The DataContext subscribes to this event when it attaches the entity to track changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, as on an entity not attached to a DataContext, nothing is
			// raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is made on each call because each one carries a different
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		    /// <summary>
		    /// These partial methods need no body. Any that stay unimplemented are removed together
		    /// with their calls, so their arguments are never evaluated.
		    /// </summary>
		    partial void OnCreated();
    /// <summary>
    /// The Changing hooks receive the incoming value while the field still holds the old one, so an
    /// implementation can compare the two or throw to stop the assignment.
    /// </summary>
    partial void OnStatisticsInfo_DetailIdChanging(int value);
    partial void OnStatisticsInfo_DetailIdChanged();
    partial void OnstatisticIdChanging(int value);
    partial void OnstatisticIdChanged();
    partial void OnactivateQtyChanging(System.Nullable<int> value);
    partial void OnactivateQtyChanged();
    partial void OnscanQtyChanging(System.Nullable<int> value);
    partial void OnscanQtyChanged();
    partial void OnmodifiedDateChanging(System.Nullable<System.DateTime> value);
    partial void OnmodifiedDateChanged();
    partial void OnuserIdChanging(System.Nullable<int> value);
    partial void OnuserIdChanged();
    partial void OnsubmitCodeChanging(string value);
    partial void OnsubmitCodeChanged();
    }
}
#pragma warning restore 1591

/*
 * Maps one row of the dbo.ModularInfo table to an object that LINQ to SQL can query, insert and
 * track for changes. Each column has a private field and a property. A setter does nothing when
 * the new value equals the current one. Otherwise it calls the Changing hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged and calls the Changed hook, in that
 * order. The class has no associations to other tables. Warning 1591 (missing XML documentation on
 * public members) is switched off for the whole file.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModularInfo")]
	public partial class ModularInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every instance shares one args object with an empty property name and reuses it for each
		/// PropertyChanging raise, so handlers learn that the object is about to change but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key produced by the database identity. AutoSync.OnInsert reads it back after an
		/// insert, so a new object holds 0 until SubmitChanges inserts it.
		/// </summary>
		private int _modularId;
		
		private string _modularName;
		
		private string _url;
		
		private System.Nullable<int> _creater;
		
		private System.Nullable<System.DateTime> _createDate;
		
		private System.Nullable<int> _modifier;
		
		private System.Nullable<System.DateTime> _modifiedDate;
		
		private string _remark;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks that another part of this partial class may implement; a call to a hook
		/// with no body is removed, so unimplemented hooks cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnmodularIdChanging(int value);
		partial void OnmodularIdChanged();
		partial void OnmodularNameChanging(string value);
		partial void OnmodularNameChanged();
		partial void OnurlChanging(string value);
		partial void OnurlChanged();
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

		/// <summary>
		/// OnCreated runs once per construction, after every field holds its default, so another
		/// part of the class can set starting values there.
		/// </summary>
		public ModularInfo()
		{
			OnCreated();
		}

		/// <summary>
		/// IsDbGenerated keeps any value set here out of the INSERT statement, yet the setter below
		/// still raises change events when code assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modularId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int modularId
		{
			get
			{
				return this._modularId;
			}
			set
			{
				// An equal value returns early with no hooks or events, so assigning the same id
				// again does not mark the object as modified.
				if ((this._modularId != value))
				{
					this.OnmodularIdChanging(value);
					this.SendPropertyChanging();
					this._modularId = value;
					this.SendPropertyChanged("modularId");
					this.OnmodularIdChanged();
				}
			}
		}

		/// <summary>
		/// The NVarChar(50) size is only declared for the mapping; the setter does no length check
		/// on the string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modularName", DbType="NVarChar(50)")]
		public string modularName
		{
			get
			{
				return this._modularName;
			}
			set
			{
				// String inequality compares content, so an equal string held in a different
				// instance is a no-op, and so is null replacing null.
				if ((this._modularName != value))
				{
					this.OnmodularNameChanging(value);
					this.SendPropertyChanging();
					this._modularName = value;
					this.SendPropertyChanged("modularName");
					this.OnmodularNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_url", DbType="NVarChar(50)")]
		public string url
		{
			get
			{
				return this._url;
			}
			set
			{
				if ((this._url != value))
				{
					this.OnurlChanging(value);
					this.SendPropertyChanging();
					this._url = value;
					this.SendPropertyChanged("url");
					this.OnurlChanged();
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
				// Nullable<int> inequality is lifted: null against null counts as equal, while
				// null against 5 counts as a change, so clearing a set value raises both events.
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each field write so a change tracker can capture the values as they were.
		/// Nothing is raised when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
        /// <summary>
        /// Builds fresh args on each call carrying the property's name, unlike the shared empty
        /// args used for PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	}
}
#pragma warning restore 1591

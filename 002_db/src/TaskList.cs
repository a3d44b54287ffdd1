/*
 * Maps one row of dbo.TaskList to a LINQ to SQL entity that reports its own edits. It has no
 * associations: taskId and goodcode are plain columns with no reference to other objects kept in
 * step. Every property setter first compares the new value with the stored one and leaves when
 * they match. Otherwise it runs the Changing hook, PropertyChanging, the field write,
 * PropertyChanged and the Changed hook. Keeping PropertyChanging ahead of the write lets a change
 * tracker record the old value.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskList")]
	public partial class TaskList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single empty-named args object shared by all instances. PropertyChanging subscribers
		/// get this same object every time and cannot tell which column is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key that the database fills in and that is synced back on insert. Before the
		/// first submit it stays 0.
		/// </summary>
		private int _Id;
		
		private System.Nullable<int> _taskId;
		
		private string _goodcode;
		
		private System.Nullable<int> _creater;
		
		private System.Nullable<System.DateTime> _createDate;
		
		private System.Nullable<int> _modifier;
		
		private System.Nullable<System.DateTime> _modifiedDate;
		
		private string _remark;

		#region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks for another part of this partial class. Any hook left without a body has
		/// its calls removed, so the setters pay nothing for it.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OntaskIdChanging(System.Nullable<int> value);
		partial void OntaskIdChanged();
		partial void OngoodcodeChanging(string value);
		partial void OngoodcodeChanged();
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
		/// Only calls OnCreated; there are no association collections to build first.
		/// </summary>
		public TaskList()
		{
			OnCreated();
		}

		/// <summary>
		/// Being IsDbGenerated, Id is left out of inserts. Assigning it by hand still fires both
		/// change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Returning early on an equal value means rewriting the same Id does not flag the
				// row as modified.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taskId", DbType="Int")]
		public System.Nullable<int> taskId
		{
			get
			{
				return this._taskId;
			}
			set
			{
				// Lifted comparison: null to null is no change, but 3 to null is one and raises
				// both events.
				if ((this._taskId != value))
				{
					this.OntaskIdChanging(value);
					this.SendPropertyChanging();
					this._taskId = value;
					this.SendPropertyChanged("taskId");
					this.OntaskIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodcode", DbType="NVarChar(50)")]
		public string goodcode
		{
			get
			{
				return this._goodcode;
			}
			set
			{
				// Compares string content, not references. The 50-character column size is not
				// checked here.
				if ((this._goodcode != value))
				{
					this.OngoodcodeChanging(value);
					this.SendPropertyChanging();
					this._goodcode = value;
					this.SendPropertyChanged("goodcode");
					this.OngoodcodeChanged();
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
				// Like taskId, a null creater replacing null is skipped, while any int replacing
				// null goes through the full hook and event sequence.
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
		/// Skipped when there are no subscribers. Otherwise it is called before the backing field
		/// changes, so the old value can still be read.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
        /// <summary>
        /// A new args object is created on each call so that the changed property's name reaches
        /// the handlers.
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

/*
 * Maps one row of dbo.UnitInfo to a LINQ to SQL entity and exposes the Goods rows whose baseUnitId
 * equals this unitID as a collection. Scalar setters skip equal values and otherwise run the
 * Changing hook, PropertyChanging, the write, PropertyChanged and the Changed hook. The Goods
 * collection calls back into attach_Goods and detach_Goods whenever a Goods is added or removed.
 * Those callbacks point the Goods' UnitInfo reference at this object or clear it, so both sides of
 * the link agree. Unlike the other mapped tables, creater and modifier are strings here, and
 * unitCode, unitName and creater are mapped as non-null columns.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UnitInfo")]
	public partial class UnitInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-named PropertyChanging args, reused by every instance and every setter.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _unitID;
		
		private string _unitCode;
		
		private string _unitName;
		
		private System.Nullable<int> _unitValue;
		
		private string _creater;
		
		private System.Nullable<System.DateTime> _createDate;
		
		private string _modifier;
		
		private System.Nullable<System.DateTime> _modifieDate;
		
		private string _remark;
		
		/// <summary>
		/// Collection side of the UnitInfo_Goods link. It is created in the constructor with the
		/// callbacks that keep each Goods' back-reference in step.
		/// </summary>
		private EntitySet<Goods> _Goods;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnunitIDChanging(int value);
		partial void OnunitIDChanged();
		partial void OnunitCodeChanging(string value);
		partial void OnunitCodeChanged();
		partial void OnunitNameChanging(string value);
		partial void OnunitNameChanged();
		partial void OnunitValueChanging(System.Nullable<int> value);
		partial void OnunitValueChanged();
		partial void OncreaterChanging(string value);
		partial void OncreaterChanged();
		partial void OncreateDateChanging(System.Nullable<System.DateTime> value);
		partial void OncreateDateChanged();
		partial void OnmodifierChanging(string value);
		partial void OnmodifierChanged();
		partial void OnmodifieDateChanging(System.Nullable<System.DateTime> value);
		partial void OnmodifieDateChanged();
		partial void OnremarkChanging(string value);
		partial void OnremarkChanged();
		#endregion

		public UnitInfo()
		{
			// Both callbacks are handed to the EntitySet here, so each Add or Remove also updates
			// the Goods side. OnCreated runs only after the set exists.
			this._Goods = new EntitySet<Goods>(new Action<Goods>(this.attach_Goods), new Action<Goods>(this.detach_Goods));
			OnCreated();
		}

		/// <summary>
		/// Identity key read back after insert. Goods rows are tied to this value through their
		/// baseUnitId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int unitID
		{
			get
			{
				return this._unitID;
			}
			set
			{
				if ((this._unitID != value))
				{
					this.OnunitIDChanging(value);
					this.SendPropertyChanging();
					this._unitID = value;
					this.SendPropertyChanged("unitID");
					this.OnunitIDChanged();
				}
			}
		}

		/// <summary>
		/// CanBeNull=false describes the column to the mapping, but the setter itself still accepts
		/// a null unitCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string unitCode
		{
			get
			{
				return this._unitCode;
			}
			set
			{
				if ((this._unitCode != value))
				{
					this.OnunitCodeChanging(value);
					this.SendPropertyChanging();
					this._unitCode = value;
					this.SendPropertyChanged("unitCode");
					this.OnunitCodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string unitName
		{
			get
			{
				return this._unitName;
			}
			set
			{
				if ((this._unitName != value))
				{
					this.OnunitNameChanging(value);
					this.SendPropertyChanging();
					this._unitName = value;
					this.SendPropertyChanged("unitName");
					this.OnunitNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitValue", DbType="Int")]
		public System.Nullable<int> unitValue
		{
			get
			{
				return this._unitValue;
			}
			set
			{
				// Nullable comparison: setting unitValue from null to 1 raises both events, while
				// null to null changes nothing.
				if ((this._unitValue != value))
				{
					this.OnunitValueChanging(value);
					this.SendPropertyChanging();
					this._unitValue = value;
					this.SendPropertyChanged("unitValue");
					this.OnunitValueChanged();
				}
			}
		}

		/// <summary>
		/// A string column here, marked non-null, where the other tables map creater as a nullable
		/// int. The setter does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creater", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string creater
		{
			get
			{
				return this._creater;
			}
			set
			{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifier", DbType="NVarChar(50)")]
		public string modifier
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

		/// <summary>
		/// The column and property are named modifieDate, and the hooks and event name below use
		/// that same spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifieDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> modifieDate
		{
			get
			{
				return this._modifieDate;
			}
			set
			{
				if ((this._modifieDate != value))
				{
					this.OnmodifieDateChanging(value);
					this.SendPropertyChanging();
					this._modifieDate = value;
					this.SendPropertyChanged("modifieDate");
					this.OnmodifieDateChanged();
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
		/// Holds the Goods rows whose baseUnitId equals this unitID. IsForeignKey is absent, so the
		/// key column lives on Goods.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitInfo_Goods", Storage="_Goods", ThisKey="unitID", OtherKey="baseUnitId")]
		public EntitySet<Goods> Goods
		{
			get
			{
				return this._Goods;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than replacing the
				// EntitySet object, which keeps the callbacks from the constructor wired to this
				// instance.
				this._Goods.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by each setter and by both collection callbacks before anything changes, so a
		/// tracker sees this UnitInfo as about to be modified.
		/// </summary>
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
		/// Run by the EntitySet when a Goods is added. The changing event fires first, then the
		/// Goods' UnitInfo reference is set to this object.
		/// </summary>
		private void attach_Goods(Goods entity)
		{
			this.SendPropertyChanging();
			entity.UnitInfo = this;
		}
		
		/// <summary>
		/// Run when a Goods leaves the set. It raises the changing event and then clears that
		/// Goods' UnitInfo reference.
		/// </summary>
		private void detach_Goods(Goods entity)
		{
			this.SendPropertyChanging();
			entity.UnitInfo = null;
		}
	}
}
#pragma warning restore 1591

/*
 * Maps one row of dbo.QRCode_BatchDown to a tracked LINQ to SQL entity and keeps its goodId
 * foreign key in step with an optional reference to a Goods object. Scalar properties use one
 * setter pattern: skip when unchanged, otherwise call the Changing hook, raise PropertyChanging,
 * write the field, raise PropertyChanged and call the Changed hook. The Goods property is the way
 * to relink a row. It takes this object out of the old Goods' QRCode_BatchDown collection, adds it
 * to the new one and copies the new goodId. Once that reference is loaded or assigned, setting
 * goodId directly throws, so the key and the reference cannot drift apart.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QRCode_BatchDown")]
	public partial class QRCode_BatchDown : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared across instances and reused for every PropertyChanging raise, so subscribers are
		/// not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key. The database assigns it and it is read back after insert, so it is
		/// 0 on an object that has not been submitted yet.
		/// </summary>
		private int _batchId;
		
		private string _batchNumber;
		
		private System.Nullable<int> _goodId;
		
		private System.Nullable<int> _qty;
		
		private System.Nullable<int> _downStatus;
		
		private System.Nullable<int> _creater;
		
		private System.Nullable<System.DateTime> _createDate;
		
		private System.Nullable<int> _modifier;
		
		private System.Nullable<System.DateTime> _modifiedDate;
		
		private string _remark;
		
		/// <summary>
		/// Holds the Goods that is loaded or assigned for this row. Its state decides whether
		/// goodId may still be set directly.
		/// </summary>
		private EntityRef<Goods> _Goods;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnbatchIdChanging(int value);
		partial void OnbatchIdChanged();
		partial void OnbatchNumberChanging(string value);
		partial void OnbatchNumberChanged();
		partial void OngoodIdChanging(System.Nullable<int> value);
		partial void OngoodIdChanged();
		partial void OnqtyChanging(System.Nullable<int> value);
		partial void OnqtyChanged();
		partial void OndownStatusChanging(System.Nullable<int> value);
		partial void OndownStatusChanged();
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

		public QRCode_BatchDown()
		{
			// A default EntityRef has no entity and HasLoadedOrAssignedValue false, so goodId
			// stays directly settable until the Goods reference is loaded or assigned.
			this._Goods = default(EntityRef<Goods>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_batchId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int batchId
		{
			get
			{
				return this._batchId;
			}
			set
			{
				if ((this._batchId != value))
				{
					this.OnbatchIdChanging(value);
					this.SendPropertyChanging();
					this._batchId = value;
					this.SendPropertyChanged("batchId");
					this.OnbatchIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_batchNumber", DbType="NVarChar(50)")]
		public string batchNumber
		{
			get
			{
				return this._batchNumber;
			}
			set
			{
				if ((this._batchNumber != value))
				{
					this.OnbatchNumberChanging(value);
					this.SendPropertyChanging();
					this._batchNumber = value;
					this.SendPropertyChanged("batchNumber");
					this.OnbatchNumberChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodId", DbType="Int")]
		public System.Nullable<int> goodId
		{
			get
			{
				return this._goodId;
			}
			set
			{
				if ((this._goodId != value))
				{
					// After a Goods has been loaded or assigned this throws
					// ForeignKeyReferenceAlreadyHasValueException; relink through the Goods
					// property instead, which writes goodId itself. The check comes before the
					// hooks, so a failed set raises nothing.
					if (this._Goods.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OngoodIdChanging(value);
					this.SendPropertyChanging();
					this._goodId = value;
					this.SendPropertyChanged("goodId");
					this.OngoodIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Int")]
		public System.Nullable<int> qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				// Same skip-when-equal rule as the other setters: setting qty from null to 0
				// counts as a change, while 0 to 0 does not.
				if ((this._qty != value))
				{
					this.OnqtyChanging(value);
					this.SendPropertyChanging();
					this._qty = value;
					this.SendPropertyChanged("qty");
					this.OnqtyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_downStatus", DbType="Int")]
		public System.Nullable<int> downStatus
		{
			get
			{
				return this._downStatus;
			}
			set
			{
				if ((this._downStatus != value))
				{
					this.OndownStatusChanging(value);
					this.SendPropertyChanging();
					this._downStatus = value;
					this.SendPropertyChanged("downStatus");
					this.OndownStatusChanged();
				}
			}
		}

		/// <summary>
		/// A user id stored as a plain nullable int; this class maps no association on it.
		/// </summary>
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
		/// Matches this row's goodId against goodId on Goods. IsForeignKey marks this side as the
		/// one that holds the key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Goods_QRCode_BatchDown", Storage="_Goods", ThisKey="goodId", OtherKey="goodId", IsForeignKey=true)]
		public Goods Goods
		{
			get
			{
				return this._Goods.Entity;
			}
			set
			{
				// The body runs when the target differs or when the reference was never loaded or
				// assigned, so even assigning null to a fresh object records an assigned value and
				// locks goodId.
				Goods previousValue = this._Goods.Entity;
				if (((previousValue != value) 
							|| (this._Goods.HasLoadedOrAssignedValue == false)))
				{
					// One changing notification covers both the reference and the key writes
					// below; the goodId field changes here without its own hooks or events.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old
						// collection. If that removal leads back into this setter with null, the
						// guard sees no change and stops instead of recursing.
						this._Goods.Entity = null;
						previousValue.QRCode_BatchDown.Remove(this);
					}
					// Set before the Add below for the same reason: a re-entry with this same
					// Goods finds it already assigned and does nothing.
					this._Goods.Entity = value;
					if ((value != null))
					{
						value.QRCode_BatchDown.Add(this);
						// Example: assigning a Goods whose goodId is 7 puts this row in that
						// Goods' collection with _goodId 7. The value is written straight to the
						// field, which skips the goodId setter's throw.
						this._goodId = value.goodId;
					}
					else
					{
						// Unlinking leaves the foreign key null rather than keeping the old id.
						this._goodId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Goods");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires before any field write, which is what lets a change tracker snapshot the original
		/// values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
        /// <summary>
        /// Fires after the write, with the name of the property that changed.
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

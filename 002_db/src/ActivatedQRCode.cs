/*
 * Maps rows of the dbo.ActivatedQRCode table to objects for LINQ to SQL, one property per column.
 * The setters only store the new value and raise no change notifications, so a DataContext
 * tracking these objects has to detect edits by comparing them with a copy of their original
 * values. No column is marked as a primary key, and LINQ to SQL refuses to insert, update or
 * delete entities of such a table.
 */
namespace db
{
    using System;
    using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActivatedQRCode")]
	public partial class ActivatedQRCode
	{
		
		/// <summary>
		/// Nullable so that a NULL in the Int column reads back as null rather than 0.
		/// </summary>
		private Nullable<int> _CodeID;
		
		private Nullable<int> _CodeSN;
		
		private string _CodeStr;
		
		/// <summary>
		/// A non-nullable Guid, matching the NOT NULL column, so this member can never hold null.
		/// </summary>
		private Guid _BaseInfoID;
		
		public ActivatedQRCode()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeID", DbType="Int")]
		[global::System.ComponentModel.Description("二维码ID")]
		public Nullable<int> CodeID
		{
			get
			{
				return this._CodeID;
			}
			set
			{
				// Nullable comparison: null against 7 counts as different, and null against null
				// counts as equal, so the assignment is skipped.
				if ((this._CodeID != value))
				{
					this._CodeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeSN", DbType="Int")]
		[global::System.ComponentModel.Description("二维码编号")]
		public Nullable<int> CodeSN
		{
			get
			{
				return this._CodeSN;
			}
			set
			{
				if ((this._CodeSN != value))
				{
					this._CodeSN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeStr", DbType="NVarChar(50)")]
		[global::System.ComponentModel.Description("二维码字符串")]
		public string CodeStr
		{
			get
			{
				return this._CodeStr;
			}
			set
			{
				// String != compares the characters, not the references, so an equal string held
				// in a different instance is not stored.
				if ((this._CodeStr != value))
				{
					this._CodeStr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseInfoID", DbType="UniqueIdentifier NOT NULL")]
		[global::System.ComponentModel.Description("与记录表关联的ID")]
		public Guid BaseInfoID
		{
			get
			{
				return this._BaseInfoID;
			}
			set
			{
				if ((this._BaseInfoID != value))
				{
					this._BaseInfoID = value;
				}
			}
		}
	}
}

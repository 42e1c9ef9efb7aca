/*
 * Maps each row of the dbo.accUserHistory table to an object for LINQ to SQL. Every mapped
 * property stores its value in a backing field and raises a changing notification before each
 * write and a changed notification after it, which lets a change tracker see edits. Two
 * foreign-key associations, to accState and to accUser, keep the scalar key columns and the other
 * side's accUserHistories collection consistent with the assigned entity. To change a relation
 * once its entity is loaded or assigned, set the association property, not the key.
 */
#pragma warning disable 1591

namespace VelnoTra
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.accUserHistory")]
	public partial class accUserHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every SendPropertyChanging call, so listeners are told that some property is
		/// about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IDHistoryUser;
		
		private string _CommentsHistory;
		
		private long _IDUser;
		
		private int _IDStateHistory;
		
		private System.Nullable<System.DateTime> _DateModifiedHistory;
		
		private string _NameUserModifiedHistory;
		
		private string _IPModifiedHistory;
		
		private EntityRef<accState> _accState;
		
		/// <summary>
		/// Holds the related user, either loaded lazily or assigned; its HasLoadedOrAssignedValue
		/// flag guards the IDUser setter.
		/// </summary>
		private EntityRef<accUser> _accUser;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: if no other part implements them, their calls are removed. Each Changing
		/// hook gets the new value before the field is written.
		/// </summary>
		partial void OnIDHistoryUserChanging(long value);
		partial void OnIDHistoryUserChanged();
		partial void OnCommentsHistoryChanging(string value);
		partial void OnCommentsHistoryChanged();
		partial void OnIDUserChanging(long value);
		partial void OnIDUserChanged();
		partial void OnIDStateHistoryChanging(int value);
		partial void OnIDStateHistoryChanged();
		partial void OnDateModifiedHistoryChanging(System.Nullable<System.DateTime> value);
		partial void OnDateModifiedHistoryChanged();
		partial void OnNameUserModifiedHistoryChanging(string value);
		partial void OnNameUserModifiedHistoryChanged();
		partial void OnIPModifiedHistoryChanging(string value);
		partial void OnIPModifiedHistoryChanged();
		#endregion

		/// <summary>
		/// Starts both associations empty and unloaded, so the key setters may be used until an
		/// entity is assigned or loaded.
		/// </summary>
		public accUserHistory()
		{
			this._accState = default(EntityRef<accState>);
			this._accUser = default(EntityRef<accUser>);
		}

		/// <summary>
		/// The database generates this identity key and reads it back after insert, so a value set
		/// before submitting is overwritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDHistoryUser", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long IDHistoryUser
		{
			get
			{
				return this._IDHistoryUser;
			}
			set
			{
				// Assigning the value already held raises no events and calls no hooks.
				if ((this._IDHistoryUser != value))
				{
					this.OnIDHistoryUserChanging(value);
					this.SendPropertyChanging();
					this._IDHistoryUser = value;
					this.SendPropertyChanged("IDHistoryUser");
					this.OnIDHistoryUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentsHistory", DbType="NVarChar(MAX)")]
		public string CommentsHistory
		{
			get
			{
				return this._CommentsHistory;
			}
			set
			{
				if ((this._CommentsHistory != value))
				{
					this.OnCommentsHistoryChanging(value);
					this.SendPropertyChanging();
					this._CommentsHistory = value;
					this.SendPropertyChanged("CommentsHistory");
					this.OnCommentsHistoryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUser", DbType="BigInt NOT NULL")]
		public long IDUser
		{
			get
			{
				return this._IDUser;
			}
			set
			{
				if ((this._IDUser != value))
				{
					// Once the user reference is loaded or assigned, setting a different IDUser
					// throws ForeignKeyReferenceAlreadyHasValueException, so the key can never
					// disagree with the referenced user.
					if (this._accUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDUserChanging(value);
					this.SendPropertyChanging();
					this._IDUser = value;
					this.SendPropertyChanged("IDUser");
					this.OnIDUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDStateHistory", DbType="Int NOT NULL")]
		public int IDStateHistory
		{
			get
			{
				return this._IDStateHistory;
			}
			set
			{
				if ((this._IDStateHistory != value))
				{
					// Same guard as IDUser, against the loaded or assigned state.
					if (this._accState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDStateHistoryChanging(value);
					this.SendPropertyChanging();
					this._IDStateHistory = value;
					this.SendPropertyChanged("IDStateHistory");
					this.OnIDStateHistoryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModifiedHistory", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModifiedHistory
		{
			get
			{
				return this._DateModifiedHistory;
			}
			set
			{
				// Comparing nullables treats null versus a date as a change; null to null is not
				// one.
				if ((this._DateModifiedHistory != value))
				{
					this.OnDateModifiedHistoryChanging(value);
					this.SendPropertyChanging();
					this._DateModifiedHistory = value;
					this.SendPropertyChanged("DateModifiedHistory");
					this.OnDateModifiedHistoryChanged();
				}
			}
		}
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameUserModifiedHistory", DbType="NVarChar(150)")]
		public string NameUserModifiedHistory
		{
			get
			{
				return this._NameUserModifiedHistory;
			}
			set
			{
				if ((this._NameUserModifiedHistory != value))
				{
					this.OnNameUserModifiedHistoryChanging(value);
					this.SendPropertyChanging();
					this._NameUserModifiedHistory = value;
					this.SendPropertyChanged("NameUserModifiedHistory");
					this.OnNameUserModifiedHistoryChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPModifiedHistory", DbType="NVarChar(150)")]
		public string IPModifiedHistory
		{
			get
			{
				return this._IPModifiedHistory;
			}
			set
			{
				if ((this._IPModifiedHistory != value))
				{
					this.OnIPModifiedHistoryChanging(value);
					this.SendPropertyChanging();
					this._IPModifiedHistory = value;
					this.SendPropertyChanged("IPModifiedHistory");
					this.OnIPModifiedHistoryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accState_accUserHistory", Storage="_accState", ThisKey="IDStateHistory", OtherKey="IDState", IsForeignKey=true)]
		public accState accState
		{
			get
			{
				return this._accState.Entity;
			}
			set
			{
				accState previousValue = this._accState.Entity;
				// Also runs when nothing was loaded yet, even for an equal value, so that a first
				// assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._accState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the previous state's collection,
						// so this object no longer points at that state while its collection is
						// updated.
						this._accState.Entity = null;
						previousValue.accUserHistories.Remove(this);
					}
					this._accState.Entity = value;
					if ((value != null))
					{
						value.accUserHistories.Add(this);
						// Writes the backing field directly, because the IDStateHistory setter
						// would throw now that the reference is assigned; no IDStateHistory
						// notification is raised. For example, a state with IDState 3 sets
						// _IDStateHistory to 3.
						this._IDStateHistory = value.IDState;
					}
					else
					{
						// Detaching the state resets the key to 0.
						this._IDStateHistory = default(int);
					}
					this.SendPropertyChanged("accState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accUser_accUserHistory", Storage="_accUser", ThisKey="IDUser", OtherKey="IDUser", IsForeignKey=true)]
		public accUser accUser
		{
			get
			{
				return this._accUser.Entity;
			}
			set
			{
				accUser previousValue = this._accUser.Entity;
				if (((previousValue != value) 
							|| (this._accUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._accUser.Entity = null;
						previousValue.accUserHistories.Remove(this);
					}
					this._accUser.Entity = value;
					if ((value != null))
					{
						value.accUserHistories.Add(this);
						// Copies the user's key into the field, skipping the guarded IDUser
						// setter.
						this._IDUser = value.IDUser;
					}
					else
					{
						// Detaching the user resets the key to 0.
						this._IDUser = default(long);
					}
					this.SendPropertyChanged("accUser");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write, so a listener sees the object while it still holds its
		/// old values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one carries the property's name in new event args on
		/// each call.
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

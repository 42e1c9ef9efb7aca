namespace VelnoTra
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TorrolinX")]
	public partial class TorrolinDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public TorrolinDataContext() : 
				base(global::VelnoTra.Properties.Settings.Default.TorrolinXConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public TorrolinDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TorrolinDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TorrolinDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TorrolinDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

        public System.Data.Linq.Table<accGroupProperty> accGroupProperties
        {
            get 
            { 
                return this.GetTable<accGroupProperty>(); 
            }
        }
        
        public System.Data.Linq.Table<accuserproperty> accuserproperties
        {
            get 
            { 
                return this.GetTable<accuserproperty>(); 
            }
        }

        public System.Data.Linq.Table<accProperty> accProperties
        {
            get 
            { 
                return this.GetTable<accProperty>(); 
            }
        }

        public System.Data.Linq.Table<accState> accStates
        {
            get 
            { 
                return this.GetTable<accState>(); 
            }
        }

        public System.Data.Linq.Table<accUser> accUsers
        {
            get 
            { 
                return this.GetTable<accUser>(); 
            }
        }

        public System.Data.Linq.Table<accUserHistory> accUserHistories
        {
            get 
            { 
                return this.GetTable<accUserHistory>(); 
            }
        }
    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.accGroupProperty")]
	public partial class accGroupProperty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IDGroupProperty;
		
		private string _NameGroupProperty;
		
		private System.Nullable<System.DateTime> _DateModifiedGroupProperty;
		
		private string _NameUserModifiedGroupProperty;
		
		private string _IPModifiedGroupProperty;
		
		private EntitySet<accProperty> _accProperties;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDGroupPropertyChanging(long value);
    partial void OnIDGroupPropertyChanged();
    partial void OnNameGroupPropertyChanging(string value);
    partial void OnNameGroupPropertyChanged();
    partial void OnDateModifiedGroupPropertyChanging(System.Nullable<System.DateTime> value);
    partial void OnDateModifiedGroupPropertyChanged();
    partial void OnNameUserModifiedGroupPropertyChanging(string value);
    partial void OnNameUserModifiedGroupPropertyChanged();
    partial void OnIPModifiedGroupPropertyChanging(string value);
    partial void OnIPModifiedGroupPropertyChanged();
    #endregion

		public accGroupProperty()
		{
			this._accProperties = new EntitySet<accProperty>(new Action<accProperty>(this.attach_accProperties), new Action<accProperty>(this.detach_accProperties));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGroupProperty", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long IDGroupProperty
		{
			get
			{
				return this._IDGroupProperty;
			}
			set
			{
				if ((this._IDGroupProperty != value))
				{
					this.OnIDGroupPropertyChanging(value);
					this.SendPropertyChanging();
					this._IDGroupProperty = value;
					this.SendPropertyChanged("IDGroupProperty");
					this.OnIDGroupPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameGroupProperty", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string NameGroupProperty
		{
			get
			{
				return this._NameGroupProperty;
			}
			set
			{
				if ((this._NameGroupProperty != value))
				{
					this.OnNameGroupPropertyChanging(value);
					this.SendPropertyChanging();
					this._NameGroupProperty = value;
					this.SendPropertyChanged("NameGroupProperty");
					this.OnNameGroupPropertyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModifiedGroupProperty", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModifiedGroupProperty
		{
			get
			{
				return this._DateModifiedGroupProperty;
			}
			set
			{
				if ((this._DateModifiedGroupProperty != value))
				{
					this.OnDateModifiedGroupPropertyChanging(value);
					this.SendPropertyChanging();
					this._DateModifiedGroupProperty = value;
					this.SendPropertyChanged("DateModifiedGroupProperty");
					this.OnDateModifiedGroupPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameUserModifiedGroupProperty", DbType="NVarChar(150)")]
		public string NameUserModifiedGroupProperty
		{
			get
			{
				return this._NameUserModifiedGroupProperty;
			}
			set
			{
				if ((this._NameUserModifiedGroupProperty != value))
				{
					this.OnNameUserModifiedGroupPropertyChanging(value);
					this.SendPropertyChanging();
					this._NameUserModifiedGroupProperty = value;
					this.SendPropertyChanged("NameUserModifiedGroupProperty");
					this.OnNameUserModifiedGroupPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPModifiedGroupProperty", DbType="NVarChar(150)")]
		public string IPModifiedGroupProperty
		{
			get
			{
				return this._IPModifiedGroupProperty;
			}
			set
			{
				if ((this._IPModifiedGroupProperty != value))
				{
					this.OnIPModifiedGroupPropertyChanging(value);
					this.SendPropertyChanging();
					this._IPModifiedGroupProperty = value;
					this.SendPropertyChanged("IPModifiedGroupProperty");
					this.OnIPModifiedGroupPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accGroupProperty_accProperty", Storage="_accProperties", ThisKey="IDGroupProperty", OtherKey="IDGroupProperty")]
		public EntitySet<accProperty> accProperties
		{
			get
			{
				return this._accProperties;
			}
			set
			{
				this._accProperties.Assign(value);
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
		
		private void attach_accProperties(accProperty entity)
		{
			this.SendPropertyChanging();
			entity.accGroupProperty = this;
		}
		
		private void detach_accProperties(accProperty entity)
		{
			this.SendPropertyChanging();
			entity.accGroupProperty = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.accuserproperty")]
	public partial class accuserproperty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _IDuserproperty;
		
		private System.Nullable<System.DateTime> _ToDateuserproperty;
		
		private string _ValueTextuserproperty;
		
		private System.Data.Linq.Binary _ValueBinaryuserproperty;
		
		private long _IDUser;
		
		private long _IDProperty;
		
		private System.Nullable<System.DateTime> _DateModifieduserproperty;
		
		private string _NameUserModifieduserproperty;
		
		private string _IPModifieduserproperty;
		
		private EntityRef<accProperty> _accProperty;
		
		private EntityRef<accUser> _accUser;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDuserpropertyChanging(System.Guid value);
    partial void OnIDuserpropertyChanged();
    partial void OnToDateuserpropertyChanging(System.Nullable<System.DateTime> value);
    partial void OnToDateuserpropertyChanged();
    partial void OnValueTextuserpropertyChanging(string value);
    partial void OnValueTextuserpropertyChanged();
    partial void OnValueBinaryuserpropertyChanging(System.Data.Linq.Binary value);
    partial void OnValueBinaryuserpropertyChanged();
    partial void OnIDUserChanging(long value);
    partial void OnIDUserChanged();
    partial void OnIDPropertyChanging(long value);
    partial void OnIDPropertyChanged();
    partial void OnDateModifieduserpropertyChanging(System.Nullable<System.DateTime> value);
    partial void OnDateModifieduserpropertyChanged();
    partial void OnNameUserModifieduserpropertyChanging(string value);
    partial void OnNameUserModifieduserpropertyChanged();
    partial void OnIPModifieduserpropertyChanging(string value);
    partial void OnIPModifieduserpropertyChanged();
    #endregion

		public accuserproperty()
		{
			this._accProperty = default(EntityRef<accProperty>);
			this._accUser = default(EntityRef<accUser>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDuserproperty", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid IDuserproperty
		{
			get
			{
				return this._IDuserproperty;
			}
			set
			{
				if ((this._IDuserproperty != value))
				{
					this.OnIDuserpropertyChanging(value);
					this.SendPropertyChanging();
					this._IDuserproperty = value;
					this.SendPropertyChanged("IDuserproperty");
					this.OnIDuserpropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDateuserproperty", DbType="DateTime")]
		public System.Nullable<System.DateTime> ToDateuserproperty
		{
			get
			{
				return this._ToDateuserproperty;
			}
			set
			{
				if ((this._ToDateuserproperty != value))
				{
					this.OnToDateuserpropertyChanging(value);
					this.SendPropertyChanging();
					this._ToDateuserproperty = value;
					this.SendPropertyChanged("ToDateuserproperty");
					this.OnToDateuserpropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueTextuserproperty", DbType="NVarChar(MAX)")]
		public string ValueTextuserproperty
		{
			get
			{
				return this._ValueTextuserproperty;
			}
			set
			{
				if ((this._ValueTextuserproperty != value))
				{
					this.OnValueTextuserpropertyChanging(value);
					this.SendPropertyChanging();
					this._ValueTextuserproperty = value;
					this.SendPropertyChanged("ValueTextuserproperty");
					this.OnValueTextuserpropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueBinaryuserproperty", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ValueBinaryuserproperty
		{
			get
			{
				return this._ValueBinaryuserproperty;
			}
			set
			{
				if ((this._ValueBinaryuserproperty != value))
				{
					this.OnValueBinaryuserpropertyChanging(value);
					this.SendPropertyChanging();
					this._ValueBinaryuserproperty = value;
					this.SendPropertyChanged("ValueBinaryuserproperty");
					this.OnValueBinaryuserpropertyChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDProperty", DbType="BigInt NOT NULL")]
		public long IDProperty
		{
			get
			{
				return this._IDProperty;
			}
			set
			{
				if ((this._IDProperty != value))
				{
					if (this._accProperty.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPropertyChanging(value);
					this.SendPropertyChanging();
					this._IDProperty = value;
					this.SendPropertyChanged("IDProperty");
					this.OnIDPropertyChanged();
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModifieduserproperty", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModifieduserproperty
		{
			get
			{
				return this._DateModifieduserproperty;
			}
			set
			{
				if ((this._DateModifieduserproperty != value))
				{
					this.OnDateModifieduserpropertyChanging(value);
					this.SendPropertyChanging();
					this._DateModifieduserproperty = value;
					this.SendPropertyChanged("DateModifieduserproperty");
					this.OnDateModifieduserpropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameUserModifieduserproperty", DbType="NVarChar(150)")]
		public string NameUserModifieduserproperty
		{
			get
			{
				return this._NameUserModifieduserproperty;
			}
			set
			{
				if ((this._NameUserModifieduserproperty != value))
				{
					this.OnNameUserModifieduserpropertyChanging(value);
					this.SendPropertyChanging();
					this._NameUserModifieduserproperty = value;
					this.SendPropertyChanged("NameUserModifieduserproperty");
					this.OnNameUserModifieduserpropertyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPModifieduserproperty", DbType="NVarChar(150)")]
		public string IPModifieduserproperty
		{
			get
			{
				return this._IPModifieduserproperty;
			}
			set
			{
				if ((this._IPModifieduserproperty != value))
				{
					this.OnIPModifieduserpropertyChanging(value);
					this.SendPropertyChanging();
					this._IPModifieduserproperty = value;
					this.SendPropertyChanged("IPModifieduserproperty");
					this.OnIPModifieduserpropertyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accProperty_accuserproperty", Storage="_accProperty", ThisKey="IDProperty", OtherKey="IDProperty", IsForeignKey=true)]
		public accProperty accProperty
		{
			get
			{
				return this._accProperty.Entity;
			}
			set
			{
				accProperty previousValue = this._accProperty.Entity;
				if (((previousValue != value) 
							|| (this._accProperty.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._accProperty.Entity = null;
						previousValue.accuserproperties.Remove(this);
					}
					this._accProperty.Entity = value;
					if ((value != null))
					{
						value.accuserproperties.Add(this);
						this._IDProperty = value.IDProperty;
					}
					else
					{
						this._IDProperty = default(long);
					}
					this.SendPropertyChanged("accProperty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accUser_accuserproperty", Storage="_accUser", ThisKey="IDUser", OtherKey="IDUser", IsForeignKey=true)]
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
						previousValue.accuserproperties.Remove(this);
					}
					this._accUser.Entity = value;
					if ((value != null))
					{
						value.accuserproperties.Add(this);
						this._IDUser = value.IDUser;
					}
					else
					{
						this._IDUser = default(long);
					}
					this.SendPropertyChanged("accUser");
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.accProperty")]
	public partial class accProperty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IDProperty;
		
		private string _NameProperty;
		
		private long _IDGroupProperty;
		
		private System.Nullable<System.DateTime> _DateModifiedProperty;
		
		private string _NameUserModifiedProperty;
		
		private string _IPModifiedProperty;
		
		private EntitySet<accuserproperty> _accuserproperties;
		
		private EntityRef<accGroupProperty> _accGroupProperty;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDPropertyChanging(long value);
    partial void OnIDPropertyChanged();
    partial void OnNamePropertyChanging(string value);
    partial void OnNamePropertyChanged();
    partial void OnIDGroupPropertyChanging(long value);
    partial void OnIDGroupPropertyChanged();
    partial void OnDateModifiedPropertyChanging(System.Nullable<System.DateTime> value);
    partial void OnDateModifiedPropertyChanged();
    partial void OnNameUserModifiedPropertyChanging(string value);
    partial void OnNameUserModifiedPropertyChanged();
    partial void OnIPModifiedPropertyChanging(string value);
    partial void OnIPModifiedPropertyChanged();
    #endregion

		public accProperty()
		{
			this._accuserproperties = new EntitySet<accuserproperty>(new Action<accuserproperty>(this.attach_accuserproperties), new Action<accuserproperty>(this.detach_accuserproperties));
			this._accGroupProperty = default(EntityRef<accGroupProperty>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDProperty", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long IDProperty
		{
			get
			{
				return this._IDProperty;
			}
			set
			{
				if ((this._IDProperty != value))
				{
					this.OnIDPropertyChanging(value);
					this.SendPropertyChanging();
					this._IDProperty = value;
					this.SendPropertyChanged("IDProperty");
					this.OnIDPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameProperty", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string NameProperty
		{
			get
			{
				return this._NameProperty;
			}
			set
			{
				if ((this._NameProperty != value))
				{
					this.OnNamePropertyChanging(value);
					this.SendPropertyChanging();
					this._NameProperty = value;
					this.SendPropertyChanged("NameProperty");
					this.OnNamePropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGroupProperty", DbType="BigInt NOT NULL")]
		public long IDGroupProperty
		{
			get
			{
				return this._IDGroupProperty;
			}
			set
			{
				if ((this._IDGroupProperty != value))
				{
					if (this._accGroupProperty.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDGroupPropertyChanging(value);
					this.SendPropertyChanging();
					this._IDGroupProperty = value;
					this.SendPropertyChanged("IDGroupProperty");
					this.OnIDGroupPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModifiedProperty", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModifiedProperty
		{
			get
			{
				return this._DateModifiedProperty;
			}
			set
			{
				if ((this._DateModifiedProperty != value))
				{
					this.OnDateModifiedPropertyChanging(value);
					this.SendPropertyChanging();
					this._DateModifiedProperty = value;
					this.SendPropertyChanged("DateModifiedProperty");
					this.OnDateModifiedPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameUserModifiedProperty", DbType="NVarChar(150)")]
		public string NameUserModifiedProperty
		{
			get
			{
				return this._NameUserModifiedProperty;
			}
			set
			{
				if ((this._NameUserModifiedProperty != value))
				{
					this.OnNameUserModifiedPropertyChanging(value);
					this.SendPropertyChanging();
					this._NameUserModifiedProperty = value;
					this.SendPropertyChanged("NameUserModifiedProperty");
					this.OnNameUserModifiedPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPModifiedProperty", DbType="NVarChar(150)")]
		public string IPModifiedProperty
		{
			get
			{
				return this._IPModifiedProperty;
			}
			set
			{
				if ((this._IPModifiedProperty != value))
				{
					this.OnIPModifiedPropertyChanging(value);
					this.SendPropertyChanging();
					this._IPModifiedProperty = value;
					this.SendPropertyChanged("IPModifiedProperty");
					this.OnIPModifiedPropertyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accProperty_accuserproperty", Storage="_accuserproperties", ThisKey="IDProperty", OtherKey="IDProperty")]
		public EntitySet<accuserproperty> accuserproperties
		{
			get
			{
				return this._accuserproperties;
			}
			set
			{
				this._accuserproperties.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accGroupProperty_accProperty", Storage="_accGroupProperty", ThisKey="IDGroupProperty", OtherKey="IDGroupProperty", IsForeignKey=true)]
		public accGroupProperty accGroupProperty
		{
			get
			{
				return this._accGroupProperty.Entity;
			}
			set
			{
				accGroupProperty previousValue = this._accGroupProperty.Entity;
				if (((previousValue != value) 
							|| (this._accGroupProperty.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._accGroupProperty.Entity = null;
						previousValue.accProperties.Remove(this);
					}
					this._accGroupProperty.Entity = value;
					if ((value != null))
					{
						value.accProperties.Add(this);
						this._IDGroupProperty = value.IDGroupProperty;
					}
					else
					{
						this._IDGroupProperty = default(long);
					}
					this.SendPropertyChanged("accGroupProperty");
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
		
		private void attach_accuserproperties(accuserproperty entity)
		{
			this.SendPropertyChanging();
			entity.accProperty = this;
		}
		
		private void detach_accuserproperties(accuserproperty entity)
		{
			this.SendPropertyChanging();
			entity.accProperty = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.accState")]
	public partial class accState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDState;
		
		private string _NameState;
		
		private EntitySet<accUserHistory> _accUserHistories;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDStateChanging(int value);
    partial void OnIDStateChanged();
    partial void OnNameStateChanging(string value);
    partial void OnNameStateChanged();
    #endregion

		public accState()
		{
			this._accUserHistories = new EntitySet<accUserHistory>(new Action<accUserHistory>(this.attach_accUserHistories), new Action<accUserHistory>(this.detach_accUserHistories));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDState", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDState
		{
			get
			{
				return this._IDState;
			}
			set
			{
				if ((this._IDState != value))
				{
					this.OnIDStateChanging(value);
					this.SendPropertyChanging();
					this._IDState = value;
					this.SendPropertyChanged("IDState");
					this.OnIDStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameState", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
		public string NameState
		{
			get
			{
				return this._NameState;
			}
			set
			{
				if ((this._NameState != value))
				{
					this.OnNameStateChanging(value);
					this.SendPropertyChanging();
					this._NameState = value;
					this.SendPropertyChanged("NameState");
					this.OnNameStateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accState_accUserHistory", Storage="_accUserHistories", ThisKey="IDState", OtherKey="IDStateHistory")]
		public EntitySet<accUserHistory> accUserHistories
		{
			get
			{
				return this._accUserHistories;
			}
			set
			{
				this._accUserHistories.Assign(value);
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
		
		private void attach_accUserHistories(accUserHistory entity)
		{
			this.SendPropertyChanging();
			entity.accState = this;
		}
		
		private void detach_accUserHistories(accUserHistory entity)
		{
			this.SendPropertyChanging();
			entity.accState = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.accUser")]
	public partial class accUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IDUser;
		
		private string _NameUser;
		
		private EntitySet<accuserproperty> _accuserproperties;
		
		private EntitySet<accUserHistory> _accUserHistories;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDUserChanging(long value);
    partial void OnIDUserChanged();
    partial void OnNameUserChanging(string value);
    partial void OnNameUserChanged();
    #endregion

		public accUser()
		{
			this._accuserproperties = new EntitySet<accuserproperty>(new Action<accuserproperty>(this.attach_accuserproperties), new Action<accuserproperty>(this.detach_accuserproperties));
			this._accUserHistories = new EntitySet<accUserHistory>(new Action<accUserHistory>(this.attach_accUserHistories), new Action<accUserHistory>(this.detach_accUserHistories));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUser", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnIDUserChanging(value);
					this.SendPropertyChanging();
					this._IDUser = value;
					this.SendPropertyChanged("IDUser");
					this.OnIDUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameUser", DbType="VarChar(450)")]
		public string NameUser
		{
			get
			{
				return this._NameUser;
			}
			set
			{
				if ((this._NameUser != value))
				{
					this.OnNameUserChanging(value);
					this.SendPropertyChanging();
					this._NameUser = value;
					this.SendPropertyChanged("NameUser");
					this.OnNameUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accUser_accuserproperty", Storage="_accuserproperties", ThisKey="IDUser", OtherKey="IDUser")]
		public EntitySet<accuserproperty> accuserproperties
		{
			get
			{
				return this._accuserproperties;
			}
			set
			{
				this._accuserproperties.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="accUser_accUserHistory", Storage="_accUserHistories", ThisKey="IDUser", OtherKey="IDUser")]
		public EntitySet<accUserHistory> accUserHistories
		{
			get
			{
				return this._accUserHistories;
			}
			set
			{
				this._accUserHistories.Assign(value);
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
		
		private void attach_accuserproperties(accuserproperty entity)
		{
			this.SendPropertyChanging();
			entity.accUser = this;
		}
		
		private void detach_accuserproperties(accuserproperty entity)
		{
			this.SendPropertyChanging();
			entity.accUser = null;
		}
		
		private void attach_accUserHistories(accUserHistory entity)
		{
			this.SendPropertyChanging();
			entity.accUser = this;
		}
		
		private void detach_accUserHistories(accUserHistory entity)
		{
			this.SendPropertyChanging();
			entity.accUser = null;
		}
	}
}
#pragma warning restore 1591

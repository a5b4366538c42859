/*
 * Entity Framework ObjectContext mapping two entity types, City and Country, which are linked by
 * the FK_City_Country association: each City has zero or one Country, and each Country has many
 * Cities. On first access the context builds one ObjectQuery per entity set and reuses it for its
 * lifetime. The AddTo methods put new objects into a named set, ready for insertion. Scalar
 * setters wrap each change in ReportPropertyChanging/ReportPropertyChanged so change tracking
 * records it. Navigation properties hold no fields and go through the relationship manager.
 */
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("MvcAjaxModel", "FK_City_Country", "Country", RelationshipMultiplicity.ZeroOrOne, typeof(MvcAjaxModel.Country), "City", RelationshipMultiplicity.Many, typeof(MvcAjaxModel.City))]

namespace MvcAjaxModel
{

using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;


    public partial class DataCoreConnection : ObjectContext
    {
        /// <summary>
        /// Cached queries for the City and Country sets; each stays null until its matching
        /// property is first read.
        /// </summary>
        private ObjectQuery<City> _City;
        private ObjectQuery<Country> _Country;
    
        #region Constructors
    
        /// <summary>
        /// Initializes a new DataCoreConnection object using the connection string found in the 'DataCoreConnection' section of the application configuration file.
        /// </summary>
        public DataCoreConnection()
            : base("name=DataCoreConnection", "DataCoreConnection")
        {
        }

        /// <summary>
        /// Initialize a new DataCoreConnection object.
        /// </summary>
        public DataCoreConnection(string connectionString)
            : base(connectionString, "DataCoreConnection")
        {
        }

        /// <summary>
        /// Initialize a new DataCoreConnection object.
        /// </summary>
        public DataCoreConnection(EntityConnection connection)
            : base(connection, "DataCoreConnection")
        {
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// Returns the same ObjectQuery on every read of this context instance, but each
        /// enumeration of it still executes a new query against the database. Browsable(false)
        /// hides it from designer property grids.
        /// </summary>
        [Browsable(false)]
        public ObjectQuery<City> City
        {
            get
            {
                if ((this._City == null))
                {

                    // The Entity SQL text [City] names the City entity set of the
                    // DataCoreConnection container passed to the base constructor.
                    this._City = base.CreateQuery<City>("[City]");
                }

                return this._City;
            }
        }

        /// <summary>
        /// Same lazy pattern as City, over the Country entity set.
        /// </summary>
        [Browsable(false)]
        public ObjectQuery<Country> Country
        {
            get
            {
                if ((this._Country == null))
                {

                    this._Country = base.CreateQuery<Country>("[Country]");
                }

                return this._Country;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the City EntitySet.
        /// </summary>
        public void AddToCity(City city)
        {
            // The set name must match the model's entity set. AddObject puts the entity in the
            // Added state, so the next SaveChanges inserts it.
            base.AddObject("City", city);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Country EntitySet.
        /// </summary>
        public void AddToCountry(Country country)
        {
            // Same as AddToCity, but for the Country set.
            base.AddObject("Country", country);
        }

        #endregion

    }
    

    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="MvcAjaxModel", Name="City")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class City : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new City object.
        /// </summary>
        /// <param name="ID">Initial value of the Id property.</param>
        public static City CreateCity(global::System.Int32 ID)
        {
            // Only the key is set; Name and the Country link stay unset until they are assigned.
            City city = new City();
            city.Id = ID;
            return city;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Id is City's entity key and cannot be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The Changing/Changed pair around the assignment lets the change tracker record
                // both the old and the new value.
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private global::System.Int32 _Id;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Passing true lets Name be null. Passing false, as the Code setter does, makes a
                // null value throw.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MvcAjaxModel", "FK_City_Country", "Country")]
        [Browsable(false)]
        public Country Country
        {
            get
            {
                // Country and CountryReference use the same relationship name and role, so both
                // see one EntityReference. Setting Value to a Country links this City to it, and
                // setting it to null removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("MvcAjaxModel.FK_City_Country", "Country").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("MvcAjaxModel.FK_City_Country", "Country").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load or to read the related
        /// EntityKey.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Country> CountryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("MvcAjaxModel.FK_City_Country", "Country");
            }
            set
            {
                // A null value is ignored, leaving the existing reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("MvcAjaxModel.FK_City_Country", "Country", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="MvcAjaxModel", Name="Country")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Country : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Country object.
        /// </summary>
        /// <param name="ID">Initial value of the Id property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        public static Country CreateCountry(global::System.Int32 ID, global::System.String code)
        {
            // Code is Country's entity key, and its setter rejects null, so a null code throws
            // here.
            Country country = new Country();
            country.Id = ID;
            country.Code = code;
            return country;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Unlike City, Country does not use Id as its entity key; Code is the key.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// Because Code is the entity key, the FK_City_Country association identifies a country by
        /// this string, and the Cities model filters on it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                // Passing false makes SetValidValue throw when the value is null, which matches
                // IsNullable=false above.
                _Code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Name may be null, as it may on City.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MvcAjaxModel", "FK_City_Country", "City")]
        [Browsable(false)]
        public EntityCollection<City> City
        {
            get
            {
                // Returns the tracked collection of this Country's cities. Adding or removing a
                // City here also updates that City's Country end through the relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<City>("MvcAjaxModel.FK_City_Country", "City");
            }
            set
            {
                // A null value is ignored, leaving the current collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<City>("MvcAjaxModel.FK_City_Country", "City", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}

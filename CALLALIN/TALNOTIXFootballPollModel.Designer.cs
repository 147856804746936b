[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("FootballPollModel", "FK_Votes_Teams", "Teams", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(CALLALIN.Team), "Votes", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CALLALIN.Vote), true)]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("FootballPollModel", "FK_Votes_Users", "Users", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(CALLALIN.User), "Votes", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CALLALIN.Vote), true)]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("FootballPollModel", "FK_Votes_VoteSource", "VoteSource", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(CALLALIN.VoteSource), "Votes", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CALLALIN.Vote), true)]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("FootballPollModel", "FK_Users_Role", "Role", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(CALLALIN.Role), "User", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CALLALIN.User), true)]

#endregion

namespace CALLALIN
{
    #region Contexts
    
    /// <summary>
    /// There are no comments for FootballPollEntities in the schema.
    /// </summary>
    public partial class FootballPollEntities : global::System.Data.Entity.Core.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new FootballPollEntities object using the connection string found in the 'FootballPollEntities' section of the application configuration file.
        /// </summary>
        public FootballPollEntities() : base("name=FootballPollEntities", "FootballPollEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new FootballPollEntities object.
        /// </summary>
        public FootballPollEntities(string connectionString) : base(connectionString, "FootballPollEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new FootballPollEntities object.
        /// </summary>
        public FootballPollEntities(global::System.Data.Entity.Core.EntityClient.EntityConnection connection) : base(connection, "FootballPollEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        #endregion

        #region Partial Methods
    
        partial void OnContextCreated();
    
        #endregion

        #region ObjectSet Properties
        global::System.Data.Entity.Core.Objects.ObjectSet<sysdiagram> _sysdiagrams;
        /// <summary>
        /// There are no comments for sysdiagrams in the schema.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<sysdiagram> sysdiagrams
        {
            get
            {
                if ((_sysdiagrams == null))
                {
                    _sysdiagrams = base.CreateObjectSet<sysdiagram>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }
        global::System.Data.Entity.Core.Objects.ObjectSet<Team> _Teams;
        /// <summary>
        /// There are no comments for Teams in the schema.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Team> Teams
        {
            get
            {
                if ((_Teams == null))
                {
                    _Teams = base.CreateObjectSet<Team>("Teams");
                }
                return _Teams;
            }
        }
        global::System.Data.Entity.Core.Objects.ObjectSet<User> _Users;
        /// <summary>
        /// There are no comments for Users in the schema.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<User> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = base.CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }
        global::System.Data.Entity.Core.Objects.ObjectSet<Vote> _Votes;
        /// <summary>
        /// There are no comments for Votes in the schema.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Vote> Votes
        {
            get
            {
                if ((_Votes == null))
                {
                    _Votes = base.CreateObjectSet<Vote>("Votes");
                }
                return _Votes;
            }
        }
        global::System.Data.Entity.Core.Objects.ObjectSet<VoteSource> _VoteSources;
        /// <summary>
        /// There are no comments for VoteSources in the schema.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<VoteSource> VoteSources
        {
            get
            {
                if ((_VoteSources == null))
                {
                    _VoteSources = base.CreateObjectSet<VoteSource>("VoteSources");
                }
                return _VoteSources;
            }
        }
        global::System.Data.Entity.Core.Objects.ObjectSet<VotingPeriod> _VotingPeriods;
        /// <summary>
        /// There are no comments for VotingPeriods in the schema.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<VotingPeriod> VotingPeriods
        {
            get
            {
                if ((_VotingPeriods == null))
                {
                    _VotingPeriods = base.CreateObjectSet<VotingPeriod>("VotingPeriods");
                }
                return _VotingPeriods;
            }
        }
        global::System.Data.Entity.Core.Objects.ObjectSet<Role> _Roles;
        /// <summary>
        /// There are no comments for Roles in the schema.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Role> Roles
        {
            get
            {
                if ((_Roles == null))
                {
                    _Roles = base.CreateObjectSet<Role>("Roles");
                }
                return _Roles;
            }
        }
        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the sysdiagrams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTosysdiagrams(sysdiagram sysdiagram)
        {
            base.AddObject("sysdiagrams", sysdiagram);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Teams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTeams(Team team)
        {
            base.AddObject("Teams", team);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Votes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVotes(Vote vote)
        {
            base.AddObject("Votes", vote);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VoteSources EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVoteSources(VoteSource voteSource)
        {
            base.AddObject("VoteSources", voteSource);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VotingPeriods EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVotingPeriods(VotingPeriod votingPeriod)
        {
            base.AddObject("VotingPeriods", votingPeriod);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Roles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRoles(Role role)
        {
            base.AddObject("Roles", role);
        }
        #endregion

        #region Function Imports
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="startDate">No Metadata Documentation available.</param>
        /// <param name="endDate">No Metadata Documentation available.</param>
        public global::System.Data.Entity.Core.Objects.ObjectResult<RankedTeams> GetCurrentTeamRankedByPoints(global::System.Nullable<global::System.DateTime> startDate, global::System.Nullable<global::System.DateTime> endDate)
        {

            global::System.Data.Entity.Core.Objects.ObjectParameter startDateParameter;

            if ((startDate.HasValue == true))
            {
                startDateParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("StartDate", typeof(global::System.DateTime));
            }

            global::System.Data.Entity.Core.Objects.ObjectParameter endDateParameter;

            if ((endDate.HasValue == true))
            {
                endDateParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("EndDate", typeof(global::System.DateTime));
            }
            return base.ExecuteFunction<RankedTeams>("GetCurrentTeamRankedByPoints", startDateParameter, endDateParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="userName">No Metadata Documentation available.</param>
        public global::System.Data.Entity.Core.Objects.ObjectResult<MostRecentVoteByUser> GetMostRecentVoteByUserName(string userName)
        {

            global::System.Data.Entity.Core.Objects.ObjectParameter userNameParameter;

            if ((userName != null))
            {
                userNameParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("UserName", userName);
            }
            else
            {
                userNameParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("UserName", typeof(string));
            }
            return base.ExecuteFunction<MostRecentVoteByUser>("GetMostRecentVoteByUserName", userNameParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="userName">No Metadata Documentation available.</param>
        public global::System.Data.Entity.Core.Objects.ObjectResult<AllVoteDatesByUser> GetAllVoteDatesByUserName(string userName)
        {

            global::System.Data.Entity.Core.Objects.ObjectParameter userNameParameter;

            if ((userName != null))
            {
                userNameParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("UserName", userName);
            }
            else
            {
                userNameParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("UserName", typeof(string));
            }
            return base.ExecuteFunction<AllVoteDatesByUser>("GetAllVoteDatesByUserName", userNameParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="startDate">No Metadata Documentation available.</param>
        /// <param name="endDate">No Metadata Documentation available.</param>
        /// <param name="userName">No Metadata Documentation available.</param>
        public global::System.Data.Entity.Core.Objects.ObjectResult<CurrentVotesByUser> GetCurrentVotesByUserName(global::System.Nullable<global::System.DateTime> startDate, global::System.Nullable<global::System.DateTime> endDate, string userName)
        {

            global::System.Data.Entity.Core.Objects.ObjectParameter startDateParameter;

            if ((startDate.HasValue == true))
            {
                startDateParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("StartDate", typeof(global::System.DateTime));
            }

            global::System.Data.Entity.Core.Objects.ObjectParameter endDateParameter;

            if ((endDate.HasValue == true))
            {
                endDateParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("EndDate", typeof(global::System.DateTime));
            }

            global::System.Data.Entity.Core.Objects.ObjectParameter userNameParameter;

            if ((userName != null))
            {
                userNameParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("UserName", userName);
            }
            else
            {
                userNameParameter = new global::System.Data.Entity.Core.Objects.ObjectParameter("UserName", typeof(string));
            }
            return base.ExecuteFunction<CurrentVotesByUser>("GetCurrentVotesByUserName", startDateParameter, endDateParameter, userNameParameter);
        }
        #endregion
    }
    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FootballPollModel", Name="Role")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Role : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Role object.
        /// </summary>
        /// <param name="role1">Initial value of the Role1 property.</param>
        public static Role CreateRole(global::System.String role1)
        {
            Role role = new Role();
            role.Role1 = role1;
            return role;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Role1
        {
            get
            {
                return _Role1;
            }
            set
            {
                if (_Role1 != value)
                {
                    OnRole1Changing(value);
                    ReportPropertyChanging("Role1");
                    _Role1 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Role1");
                    OnRole1Changed();
                }
            }
        }
        private global::System.String _Role1;
        partial void OnRole1Changing(global::System.String value);
        partial void OnRole1Changed();
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FootballPollModel", "FK_Users_Role", "User")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<User> Users
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("FootballPollModel.FK_Users_Role", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("FootballPollModel.FK_Users_Role", "User", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FootballPollModel", Name="sysdiagram")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class sysdiagram : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sysdiagram object.
        /// </summary>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="principal_id">Initial value of the principal_id property.</param>
        /// <param name="diagram_id">Initial value of the diagram_id property.</param>
        public static sysdiagram Createsysdiagram(global::System.String name, global::System.Int32 principal_id, global::System.Int32 diagram_id)
        {
            sysdiagram sysdiagram = new sysdiagram();
            sysdiagram.name = name;
            sysdiagram.principal_id = principal_id;
            sysdiagram.diagram_id = diagram_id;
            return sysdiagram;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 principal_id
        {
            get
            {
                return _principal_id;
            }
            set
            {
                Onprincipal_idChanging(value);
                ReportPropertyChanging("principal_id");
                _principal_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("principal_id");
                Onprincipal_idChanged();
            }
        }
        private global::System.Int32 _principal_id;
        partial void Onprincipal_idChanging(global::System.Int32 value);
        partial void Onprincipal_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 diagram_id
        {
            get
            {
                return _diagram_id;
            }
            set
            {
                if (_diagram_id != value)
                {
                    Ondiagram_idChanging(value);
                    ReportPropertyChanging("diagram_id");
                    _diagram_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("diagram_id");
                    Ondiagram_idChanged();
                }
            }
        }
        private global::System.Int32 _diagram_id;
        partial void Ondiagram_idChanging(global::System.Int32 value);
        partial void Ondiagram_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> version
        {
            get
            {
                return _version;
            }
            set
            {
                OnversionChanging(value);
                ReportPropertyChanging("version");
                _version = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("version");
                OnversionChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _version;
        partial void OnversionChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnversionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] definition
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_definition);
            }
            set
            {
                OndefinitionChanging(value);
                ReportPropertyChanging("definition");
                _definition = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("definition");
                OndefinitionChanged();
            }
        }
        private global::System.Byte[] _definition;
        partial void OndefinitionChanging(global::System.Byte[] value);
        partial void OndefinitionChanged();
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FootballPollModel", Name="Team")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Team : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Team object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="teamName">Initial value of the teamName property.</param>
        /// <param name="teamConference">Initial value of the teamConference property.</param>
        public static Team CreateTeam(global::System.Int32 id, global::System.String teamName, global::System.String teamConference)
        {
            Team team = new Team();
            team.id = id;
            team.teamName = teamName;
            team.teamConference = teamConference;
            return team;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String teamName
        {
            get
            {
                return _teamName;
            }
            set
            {
                OnteamNameChanging(value);
                ReportPropertyChanging("teamName");
                _teamName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("teamName");
                OnteamNameChanged();
            }
        }
        private global::System.String _teamName;
        partial void OnteamNameChanging(global::System.String value);
        partial void OnteamNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String teamConference
        {
            get
            {
                return _teamConference;
            }
            set
            {
                OnteamConferenceChanging(value);
                ReportPropertyChanging("teamConference");
                _teamConference = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("teamConference");
                OnteamConferenceChanged();
            }
        }
        private global::System.String _teamConference;
        partial void OnteamConferenceChanging(global::System.String value);
        partial void OnteamConferenceChanged();
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FootballPollModel", "FK_Votes_Teams", "Votes")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Vote> Votes
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Vote>("FootballPollModel.FK_Votes_Teams", "Votes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Vote>("FootballPollModel.FK_Votes_Teams", "Votes", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FootballPollModel", Name="User")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class User : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new User object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="userName">Initial value of the userName property.</param>
        /// <param name="password">Initial value of the password property.</param>
        public static User CreateUser(global::System.Int32 id, global::System.String userName, global::System.String password)
        {
            User user = new User();
            user.id = id;
            user.userName = userName;
            user.password = password;
            return user;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String userName
        {
            get
            {
                return _userName;
            }
            set
            {
                OnuserNameChanging(value);
                ReportPropertyChanging("userName");
                _userName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("userName");
                OnuserNameChanged();
            }
        }
        private global::System.String _userName;
        partial void OnuserNameChanging(global::System.String value);
        partial void OnuserNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String password
        {
            get
            {
                return _password;
            }
            set
            {
                OnpasswordChanging(value);
                ReportPropertyChanging("password");
                _password = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("password");
                OnpasswordChanged();
            }
        }
        private global::System.String _password;
        partial void OnpasswordChanging(global::System.String value);
        partial void OnpasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String role
        {
            get
            {
                return _role;
            }
            set
            {
                OnroleChanging(value);
                ReportPropertyChanging("role");
                _role = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("role");
                OnroleChanged();
            }
        }
        private global::System.String _role;
        partial void OnroleChanging(global::System.String value);
        partial void OnroleChanged();
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FootballPollModel", "FK_Votes_Users", "Votes")]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Vote> Votes
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Vote>("FootballPollModel.FK_Votes_Users", "Votes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Vote>("FootballPollModel.FK_Votes_Users", "Votes", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FootballPollModel", "FK_Users_Role", "Role")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Role Role1
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("FootballPollModel.FK_Users_Role", "Role").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("FootballPollModel.FK_Users_Role", "Role").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Role> Role1Reference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("FootballPollModel.FK_Users_Role", "Role");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Role>("FootballPollModel.FK_Users_Role", "Role", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FootballPollModel", Name="Vote")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Vote : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Vote object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="teamID">Initial value of the teamID property.</param>
        /// <param name="points">Initial value of the Points property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="firstPlaceVotes">Initial value of the FirstPlaceVotes property.</param>
        public static Vote CreateVote(global::System.Int32 id, global::System.Int32 teamID, global::System.Int32 points, global::System.Int32 userID, global::System.DateTime date, global::System.Int32 firstPlaceVotes)
        {
            Vote vote = new Vote();
            vote.id = id;
            vote.teamID = teamID;
            vote.Points = points;
            vote.UserID = userID;
            vote.Date = date;
            vote.FirstPlaceVotes = firstPlaceVotes;
            return vote;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 teamID
        {
            get
            {
                return _teamID;
            }
            set
            {
                OnteamIDChanging(value);
                ReportPropertyChanging("teamID");
                _teamID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("teamID");
                OnteamIDChanged();
            }
        }
        private global::System.Int32 _teamID;
        partial void OnteamIDChanging(global::System.Int32 value);
        partial void OnteamIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Points
        {
            get
            {
                return _Points;
            }
            set
            {
                OnPointsChanging(value);
                ReportPropertyChanging("Points");
                _Points = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Points");
                OnPointsChanged();
            }
        }
        private global::System.Int32 _Points;
        partial void OnPointsChanging(global::System.Int32 value);
        partial void OnPointsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                OnUserIDChanging(value);
                ReportPropertyChanging("UserID");
                _UserID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
                OnUserIDChanged();
            }
        }
        private global::System.Int32 _UserID;
        partial void OnUserIDChanging(global::System.Int32 value);
        partial void OnUserIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                OnDateChanging(value);
                ReportPropertyChanging("Date");
                _Date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
                OnDateChanged();
            }
        }
        private global::System.DateTime _Date;
        partial void OnDateChanging(global::System.DateTime value);
        partial void OnDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FirstPlaceVotes
        {
            get
            {
                return _FirstPlaceVotes;
            }
            set
            {
                OnFirstPlaceVotesChanging(value);
                ReportPropertyChanging("FirstPlaceVotes");
                _FirstPlaceVotes = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstPlaceVotes");
                OnFirstPlaceVotesChanged();
            }
        }
        private global::System.Int32 _FirstPlaceVotes;
        partial void OnFirstPlaceVotesChanging(global::System.Int32 value);
        partial void OnFirstPlaceVotesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> VoteSourceID
        {
            get
            {
                return _VoteSourceID;
            }
            set
            {
                OnVoteSourceIDChanging(value);
                ReportPropertyChanging("VoteSourceID");
                _VoteSourceID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VoteSourceID");
                OnVoteSourceIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _VoteSourceID;
        partial void OnVoteSourceIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnVoteSourceIDChanged();
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FootballPollModel", "FK_Votes_Teams", "Teams")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Team Team
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Team>("FootballPollModel.FK_Votes_Teams", "Teams").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Team>("FootballPollModel.FK_Votes_Teams", "Teams").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Team> TeamReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Team>("FootballPollModel.FK_Votes_Teams", "Teams");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Team>("FootballPollModel.FK_Votes_Teams", "Teams", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FootballPollModel", "FK_Votes_Users", "Users")]
        public User User
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("FootballPollModel.FK_Votes_Users", "Users").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("FootballPollModel.FK_Votes_Users", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<User> UserReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("FootballPollModel.FK_Votes_Users", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("FootballPollModel.FK_Votes_Users", "Users", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FootballPollModel", "FK_Votes_VoteSource", "VoteSource")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public VoteSource VoteSource
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VoteSource>("FootballPollModel.FK_Votes_VoteSource", "VoteSource").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VoteSource>("FootballPollModel.FK_Votes_VoteSource", "VoteSource").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<VoteSource> VoteSourceReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VoteSource>("FootballPollModel.FK_Votes_VoteSource", "VoteSource");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VoteSource>("FootballPollModel.FK_Votes_VoteSource", "VoteSource", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FootballPollModel", Name="VoteSource")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class VoteSource : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String sourceName
        {
            get
            {
                return _sourceName;
            }
            set
            {
                OnsourceNameChanging(value);
                ReportPropertyChanging("sourceName");
                _sourceName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("sourceName");
                OnsourceNameChanged();
            }
        }
        private global::System.String _sourceName;
        partial void OnsourceNameChanging(global::System.String value);
        partial void OnsourceNameChanged();
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FootballPollModel", Name="VotingPeriod")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class VotingPeriod : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime vPeriodStart
        {
            get
            {
                return _vPeriodStart;
            }
            set
            {
                OnvPeriodStartChanging(value);
                ReportPropertyChanging("vPeriodStart");
                _vPeriodStart = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vPeriodStart");
                OnvPeriodStartChanged();
            }
        }
        private global::System.DateTime _vPeriodStart;
        partial void OnvPeriodStartChanging(global::System.DateTime value);
        partial void OnvPeriodStartChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime vPeriodEnd
        {
            get
            {
                return _vPeriodEnd;
            }
            set
            {
                OnvPeriodEndChanging(value);
                ReportPropertyChanging("vPeriodEnd");
                _vPeriodEnd = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vPeriodEnd");
                OnvPeriodEndChanged();
            }
        }
        private global::System.DateTime _vPeriodEnd;
        partial void OnvPeriodEndChanging(global::System.DateTime value);
        partial void OnvPeriodEndChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String vDaysOpen
        {
            get
            {
                return _vDaysOpen;
            }
            set
            {
                OnvDaysOpenChanging(value);
                ReportPropertyChanging("vDaysOpen");
                _vDaysOpen = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("vDaysOpen");
                OnvDaysOpenChanged();
            }
        }
        private global::System.String _vDaysOpen;
        partial void OnvDaysOpenChanging(global::System.String value);
        partial void OnvDaysOpenChanged();
        #endregion
    }

    #endregion
}

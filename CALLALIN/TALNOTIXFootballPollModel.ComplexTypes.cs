/*
 * Entity Framework complex types that carry the shapes the poll model's queries return: a ranked
 * team with points and FP, a date of a user's vote, and a team with the points a user gave it. The
 * tests read GetCurrentPoll as RankedTeams, GetAllVoteDatesByUserName as AllVoteDatesByUser and
 * GetCurrentVotesByUserName as CurrentVotesByUser. Every setter runs the same five steps: the
 * partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, then the
 * partial Changed hook. That order lets change tracking see the old value before the field is
 * overwritten. The classes hold no state beyond their backing fields.
 */
namespace CALLALIN
{
    #region ComplexTypes
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="FootballPollModel", Name="RankedTeams")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class RankedTeams : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String teamName
        {
            get
            {
                return _teamName;
            }
            set
            {
                // The hook sees the incoming value before anything changes; if no other part of
                // this partial class implements it, the call does nothing.
                OnteamNameChanging(value);
                // Must come before the assignment so the change tracker can record the old value;
                // ReportPropertyChanged after it then marks the property modified.
                ReportPropertyChanging("teamName");
                // Passing true lets null through, matching IsNullable=true on the attribute; with
                // false a null value would raise a ConstraintException.
                _teamName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("teamName");
                OnteamNameChanged();
            }
        }
        /// <summary>
        /// Writing this field directly skips the hooks and the change notifications, so changes
        /// that must be tracked go through the property.
        /// </summary>
        private global::System.String _teamName;
        partial void OnteamNameChanging(global::System.String value);
        partial void OnteamNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Points
        {
            get
            {
                return _Points;
            }
            set
            {
                OnPointsChanging(value);
                ReportPropertyChanging("Points");
                // For a nullable int SetValidValue hands the value back unchanged, so null stays
                // null.
                _Points = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Points");
                OnPointsChanged();
            }
        }
        /// <summary>
        /// Nullable here, unlike CurrentVotesByUser.Points; the repository test expects summed
        /// totals such as 49 for a team given 24 and 25 in one week.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Points;
        partial void OnPointsChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPointsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FP
        {
            get
            {
                return _FP;
            }
            set
            {
                OnFPChanging(value);
                ReportPropertyChanging("FP");
                // The repository test reads FP as summed first-place votes: 1 for each team placed
                // first once this week, 0 for the others.
                _FP = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FP");
                OnFPChanged();
            }
        }
        /// <summary>
        /// Null until set; the attribute allows the column to come back null.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _FP;
        partial void OnFPChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnFPChanged();
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="FootballPollModel", Name="MostRecentVoteByUser")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MostRecentVoteByUser : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                // SetValidValue on a DateTime returns it as given; no range or kind check is
                // applied here.
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until a setter or the materializer assigns it; the attribute
        /// marks the column non-nullable.
        /// </summary>
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="FootballPollModel", Name="AllVoteDatesByUser")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AllVoteDatesByUser : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            // The entity test expects one of these per day on which the user voted, newest first
            // and with the time removed: two votes a minute apart on one Monday give a single
            // date.
            get
            {
                return _DATE;
            }
            set
            {
                // Same step order as the other setters; this class has MostRecentVoteByUser's
                // shape under a separate EDM name.
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="FootballPollModel", Name="CurrentVotesByUser")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CurrentVotesByUser : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String teamName
        {
            // The entity test expects these in descending points order, formatted there as name
            // and points, such as Baylor 24 then Auburn 20.
            get
            {
                return _teamName;
            }
            set
            {
                OnteamNameChanging(value);
                ReportPropertyChanging("teamName");
                // Null is accepted here too, as the true argument allows.
                _teamName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        public global::System.Int32 Points
        {
            // A plain int: the attribute has IsNullable=false, so every row must bring a value.
            get
            {
                return _Points;
            }
            set
            {
                OnPointsChanging(value);
                ReportPropertyChanging("Points");
                // SetValidValue on an int returns it unchanged; there is no range check, so zero
                // or negative points pass through.
                _Points = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Points");
                OnPointsChanged();
            }
        }
        private global::System.Int32 _Points;
        partial void OnPointsChanging(global::System.Int32 value);
        partial void OnPointsChanged();
        #endregion
    }

    #endregion
}

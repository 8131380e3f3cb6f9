using System;
using System.Collections.Generic;
using System.ComponentModel;

using Data.VO.Account;
using Data.VO.Projects;

using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO.Trip
{
    /// <summary>
    /// A project VO.
    /// </summary>
    [Serializable]
    [Class(Lazy = true)]
    public class ProjectVO : AppNameBaseVO
    {
        #region Enums

        /// <summary>
        /// The statuses.
        /// </summary>
        [Description("Statuses")]
        public enum Statuses
        {
            /// <summary>
            /// The none.
            /// </summary>
            [Description("None")]
            None = 0,

            /// <summary>
            /// The in progress.
            /// </summary>
            [Description("In Progress")]
            InProgress,

            /// <summary>
            /// The design.
            /// </summary>
            [Description("Design")]
            Design,

            /// <summary>
            /// The delivery of elementary.
            /// </summary>
            [Description("Delivery of elementary")]
            DeliveryOfElementary,

            /// <summary>
            /// The delivery terminative.
            /// </summary>
            [Description("Delivery Terminative")]
            DeliveryTerminative,

            /// <summary>
            /// The finished.
            /// </summary>
            [Description("Finished")]
            Finished,

            /// <summary> 
            /// The stoped.
            /// </summary>
            [Description("Stoped")]
            Stoped
        }

        #endregion

        #region Fields

        /// <summary>
        /// These fields back the mapped properties. Their initial values are what a new, unsaved
        /// project carries.
        /// </summary>
        private int _id;
        private string _code;
        private int _number;
        private string _note;
        private string _address;
        private string _phone;
        /// <summary>
        /// All three dates take the construction time, so a new project registers, starts and
        /// finishes at the same instant until it is edited.
        /// </summary>
        private DateTime _registrationDate = DateTime.Now;
        private DateTime _startDate = DateTime.Now;
        private DateTime _finishDate = DateTime.Now;
        private string _managerName;
        private string _managerPhone;
        private string _managerMobile;
        private string _fax;
        private string _managerEmail;
        private string _ownerName;
        private string _ownerPhone;
        private string _ownerMobile;
        private string _ownerEmail;
        private string _assistantName;
        private string _assistantPhone;
        private string _assistantMobile;
        private string _assistantEmail;
        private string _consultantName;
        private string _consultantPhone;
        private string _consultantMobile;
        private string _consultantEmail;
        /// <summary>
        /// Status starts at Statuses.None because that member is zero.
        /// </summary>
        private ProjectVO.Statuses _status;
        private string _contractConditions;
        private decimal _budget;
        private decimal _contractValue;
        private decimal _advisoryDesignPercent;
        private decimal _advisoryOverSeePercent;
        private decimal _advancePercent;
        private decimal _reservationMaintenance;
        /// <summary>
        /// A new project starts with WithAccounts false.
        /// </summary>
        private bool _withAccounts = false;
        private tblCustSuppVO _customer;
        private AccountVO _account;

        private PropertiesVO _tripProperties;
        private AccountVO _expenses;
        private AccountVO _revenues;
        private AccountVO _retention;
        private AccountVO _prepayments;
        private AccountVO _customerAccount;
        /// <summary>
        /// Both collections stay null until first read. Their getters then create empty lists.
        /// </summary>
        private IList<ProjectAnalysVO> _projectAnalysis;
        private IList<ProjectUsersVO> _projectUsers;
        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [Id(-1, Name="Id", Column="Id", TypeType = typeof(int))]
        [Generator(Class = "identity")]
        [IntAttribute]
        public override int Id
        {
            // Id is an identity column assigned by the database on insert.
            get { return _id; }
            set { Set(ref _id, value, () => Id); }
        }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        [Property(Length = 150, Unique = true, Index = "IDX_ProjectVO_Code")]
        [StringAttribute(MaxLength = 150, AllowEmpty = false)]
        public virtual string Code
        {
            // Code is unique and indexed in the database. Validation rejects empty values and
            // values over 150 characters, but a duplicate code passes validation and fails only
            // when written.
            get { return _code; }
            set { Set(ref _code, value, () => Code); }
        }

        #region public prop [Number]

        /// <summary>
        /// Gets or sets the Number.
        /// </summary>
        /// <value>
        /// The Number.
        /// </value>
        [Property(Unique = true)]
        [IntAttribute(MinValue = 0, AllowEmpty = false)]
        public virtual int Number
        {
            get { return _number; }
            set
            {
                // The setter compares before assigning, so setting the same number raises no
                // change. The column is unique, and validation requires the value to be zero or
                // more.
                if (_number.Equals(value)) return;

                _number = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [Note]

        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        /// <value>
        /// The note.
        /// </value>
        [Property]
        [StringAttribute]
        public virtual string Note
        {
            get { return _note; }
            set
            {
                // String == compares by value, so assigning an equal string raises nothing. Null
                // and empty string are different values, so switching between them does raise a
                // change.
                if (_note == (value)) return;

                _note = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [Address]

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        [Property(Length = 500)]
        [StringAttribute]
        public virtual string Address
        {
            get { return _address; }
            set
            {
                // Address is limited to 500 characters in the mapping. The phone, contact and
                // contract-condition strings are limited to 250.
                if (_address == (value)) return;

                _address = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [Phone]

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>
        /// The phone.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string Phone
        {
            get { return _phone; }
            set
            {
                if (_phone == (value)) return;

                _phone = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [RegistrationDate]

        /// <summary>
        /// Gets or sets the registration date.
        /// </summary>
        /// <value>
        /// The registration date.
        /// </value>
        [Property]
        [DateAttribute]
        public virtual DateTime RegistrationDate
        {
            get { return _registrationDate; }
            set
            {
                // DateTime == compares ticks only and ignores Kind. A UTC value and a local value
                // with the same ticks count as equal, and no change is raised.
                if (_registrationDate == (value)) return;

                _registrationDate = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [StartDate]

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        [Property]
        [DateAttribute]
        public virtual DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                // StartDate and FinishDate are not checked against each other, so a finish date
                // earlier than the start date is accepted.
                if (_startDate == (value)) return;

                _startDate = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [FinishDate]

        /// <summary>
        /// Gets or sets the finish date.
        /// </summary>
        /// <value>
        /// The finish date.
        /// </value>
        [Property]
        [DateAttribute]
        public virtual DateTime FinishDate
        {
            get { return _finishDate; }
            set
            {
                if (_finishDate == (value)) return;

                _finishDate = value;

                RaisePropertyChanged();
            }
        }

        #endregion
        
        #region public prop [ManagerName]

        /// <summary>
        /// Gets or sets the name of the manager.
        /// </summary>
        /// <value>
        /// The name of the manager.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string ManagerName
        {
            get { return _managerName; }
            set
            {
                if (_managerName == (value)) return;

                _managerName = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [ManagerPhone]

        /// <summary>
        /// Gets or sets the manager phone.
        /// </summary>
        /// <value>
        /// The manager phone.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string ManagerPhone
        {
            get { return _managerPhone; }
            set
            {
                if (_managerPhone == (value)) return;

                _managerPhone = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [ManagerMobile]

        /// <summary>
        /// Gets or sets the manager mobile.
        /// </summary>
        /// <value>
        /// The manager mobile.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string ManagerMobile
        {
            get { return _managerMobile; }
            set
            {
                if (_managerMobile == (value)) return;

                _managerMobile = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [Fax]


        /// <summary>
        /// Gets or sets the fax.
        /// </summary>
        /// <value>
        /// The fax.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax == (value)) return;

                _fax = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [ManagerEmail]

        /// <summary>
        /// Gets or sets the manager email.
        /// </summary>
        /// <value>
        /// The manager email.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string ManagerEmail
        {
            get { return _managerEmail; }
            set
            {
                if (_managerEmail == (value)) return;

                _managerEmail = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [OwnerName]

        /// <summary>
        /// Gets or sets the name of the owner.
        /// </summary>
        /// <value>
        /// The name of the owner.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string OwnerName
        {
            get { return _ownerName; }
            set
            {
                if (_ownerName == (value)) return;

                _ownerName = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [OwnerPhone]

        /// <summary>
        /// Gets or sets the owner phone.
        /// </summary>
        /// <value>
        /// The owner phone.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string OwnerPhone
        {
            get { return _ownerPhone; }
            set
            {
                if (_ownerPhone == (value)) return;

                _ownerPhone = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [OwnerMobile]

        /// <summary>
        /// Gets or sets the owner mobile.
        /// </summary>
        /// <value>
        /// The owner mobile.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string OwnerMobile
        {
            get { return _ownerMobile; }
            set
            {
                if (_ownerMobile == (value)) return;

                _ownerMobile = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [OwnerEmail]

        /// <summary>
        /// Gets or sets the owner email.
        /// </summary>
        /// <value>
        /// The owner email.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string OwnerEmail
        {
            get { return _ownerEmail; }
            set
            {
                if (_ownerEmail == (value)) return;

                _ownerEmail = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [AssistantName]

        /// <summary>
        /// Gets or sets the name of the assistant.
        /// </summary>
        /// <value>
        /// The name of the assistant.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string AssistantName
        {
            get { return _assistantName; }
            set
            {
                if (_assistantName == (value)) return;

                _assistantName = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [AssistantPhone]

        /// <summary>
        /// Gets or sets the assistant phone.
        /// </summary>
        /// <value>
        /// The assistant phone.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string AssistantPhone
        {
            get { return _assistantPhone; }
            set
            {
                if (_assistantPhone == (value)) return;

                _assistantPhone = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [AssistantMobile]

        /// <summary>
        /// Gets or sets the assistant mobile.
        /// </summary>
        /// <value>
        /// The assistant mobile.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string AssistantMobile
        {
            get { return _assistantMobile; }
            set
            {
                if (_assistantMobile == (value)) return;

                _assistantMobile = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [AssistantEmail]

        /// <summary>
        /// Gets or sets the assistant email.
        /// </summary>
        /// <value>
        /// The assistant email.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string AssistantEmail
        {
            get { return _assistantEmail; }
            set
            {
                if (_assistantEmail == (value)) return;

                _assistantEmail = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [ConsultantName]

        /// <summary>
        /// Gets or sets the name of the consultant.
        /// </summary>
        /// <value>
        /// The name of the consultant.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string ConsultantName
        {
            get { return _consultantName; }
            set
            {
                if (_consultantName == (value)) return;

                _consultantName = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [ConsultantPhone]

        /// <summary>
        /// Gets or sets the consultant phone.
        /// </summary>
        /// <value>
        /// The consultant phone.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string ConsultantPhone
        {
            get { return _consultantPhone; }
            set
            {
                if (_consultantPhone == (value)) return;

                _consultantPhone = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [ConsultantMobile]

        /// <summary>
        /// Gets or sets the consultant mobile.
        /// </summary>
        /// <value>
        /// The consultant mobile.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string ConsultantMobile
        {
            get { return _consultantMobile; }
            set
            {
                if (_consultantMobile == (value)) return;

                _consultantMobile = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [ConsultantEmail]

        /// <summary>
        /// Gets or sets the consultant email.
        /// </summary>
        /// <value>
        /// The consultant email.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string ConsultantEmail
        {
            get { return _consultantEmail; }
            set
            {
                if (_consultantEmail == (value)) return;

                _consultantEmail = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [Status]

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        [Property]
        public virtual Statuses Status
        {
            // Status is stored through its enum value. The members after None are numbered by
            // position, so reordering or inserting members changes what existing rows mean.
            get { return _status; }
            set { Set(ref _status, value, () => Status); }
        }

        #endregion
        
        #region public prop [ContractConditions]

        /// <summary>
        /// Gets or sets the contract conditions.
        /// </summary>
        /// <value>
        /// The contract conditions.
        /// </value>
        [Property(Length = 250)]
        [StringAttribute]
        public virtual string ContractConditions
        {
            get { return _contractConditions; }
            set
            {
                if (_contractConditions == (value)) return;

                _contractConditions = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [Budget]

        /// <summary>
        /// Gets or sets the budget.
        /// </summary>
        /// <value>
        /// The budget.
        /// </value>
        [Property]
        [DecimalAttribute]
        public virtual decimal Budget
        {
            get { return _budget; }
            set
            {
                // Decimal Equals ignores scale. Changing 1.0 to 1.00 counts as no change and
                // raises nothing.
                if (_budget.Equals(value)) return;

                _budget = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [ContractValue]

        /// <summary>
        /// Gets or sets the contract value.
        /// </summary>
        /// <value>
        /// The contract value.
        /// </value>
        [Property]
        [DecimalAttribute]
        public virtual decimal ContractValue
        {
            get { return _contractValue; }
            set
            {
                if (_contractValue.Equals(value)) return;

                _contractValue = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [AdvisoryDesignPercent]

        /// <summary>
        /// Gets or sets the advisory design percent.
        /// </summary>
        /// <value>
        /// The advisory design percent.
        /// </value>
        [Property]
        [DecimalAttribute]
        public virtual decimal AdvisoryDesignPercent
        {
            get { return _advisoryDesignPercent; }
            set
            {
                // The percent fields are plain decimals with no range rule, so any value,
                // including a negative one or one above 100, is accepted.
                if (_advisoryDesignPercent.Equals(value)) return;

                _advisoryDesignPercent = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [AdvisoryOverSeePercent]

        /// <summary>
        /// Gets or sets the advisory oversee percent.
        /// </summary>
        /// <value>
        /// The advisory oversee percent.
        /// </value>
        [Property]
        [DecimalAttribute]
        public virtual decimal AdvisoryOverSeePercent
        {
            get { return _advisoryOverSeePercent; }
            set
            {
                if (_advisoryOverSeePercent.Equals(value)) return;

                _advisoryOverSeePercent = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [AdvancePercent]

        /// <summary>
        /// Gets or sets the advance percent.
        /// </summary>
        /// <value>
        /// The advance percent.
        /// </value>
        [Property]
        [DecimalAttribute]
        public virtual decimal AdvancePercent
        {
            get { return _advancePercent; }
            set
            {
                if (_advancePercent.Equals(value)) return;

                _advancePercent = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [ReservationMaintenance]

        /// <summary>
        /// Gets or sets the reservation maintenance.
        /// </summary>
        /// <value>
        /// The reservation maintenance.
        /// </value>
        [Property]
        [DecimalAttribute]
        public virtual decimal ReservationMaintenance
        {
            get { return _reservationMaintenance; }
            set
            {
                if (_reservationMaintenance.Equals(value)) return;

                _reservationMaintenance = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [WithAccounts]

        /// <summary>
        /// Gets or sets a value indicating whether the with accounts.
        /// </summary>
        /// <value>
        /// The with accounts.
        /// </value>
        [Property]
        public virtual bool WithAccounts
        {
            get { return _withAccounts; }
            set
            {
                // This setter only stores and notifies. It does not fill in or clear the account
                // references.
                if (_withAccounts.Equals(value)) return;

                _withAccounts = value;

                RaisePropertyChanged();
            }
        }

        #endregion

        #region public prop [Customer]

        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        [ManyToOne(2, ClassType = typeof(tblCustSuppVO), ForeignKey="FK_ProjectVO_Customer_tblCustSuppVO", Cascade="none")]
        public virtual tblCustSuppVO Customer
        {
            // With Cascade none, saving the project never saves the customer, so the customer must
            // already be persisted.
            get { return _customer; }
            set { Set(ref _customer, value, () => Customer); }
        }

        #endregion

        #region public prop [Account]

        /// <summary>
        /// Gets or sets the account.
        /// </summary>
        /// <value>
        /// The account.
        /// </value>
        [ManyToOne(2, ClassType = typeof(AccountVO), ForeignKey = "FK_ProjectVO_Account_AccountVO", Cascade = "none")]
        public virtual AccountVO Account
        {
            // Account and the other ledger references are independent, and the same AccountVO may
            // be assigned to several of them.
            get { return _account; }
            set { Set(ref _account, value, () => Account); }
        }

        #endregion

        #region public prop [TripProperties]

        /// <summary>
        /// Gets or sets the trip properties.
        /// </summary>
        /// <value>
        /// The trip properties.
        /// </value>
        [ManyToOne(2, ClassType = typeof(PropertiesVO), ForeignKey = "FK_ProjectVO_TripProperties_PropertiesVO")]
        public virtual PropertiesVO TripProperties
        {
            // Unlike the account references, this one declares no cascade, so NHibernate's default
            // applies.
            get { return _tripProperties; }
            set { Set(ref _tripProperties, value, () => TripProperties); }
        }

        #endregion

        #region public prop [Expenses]

        /// <summary>
        /// Gets or sets the expenses.
        /// </summary>
        /// <value>
        /// The expenses.
        /// </value>
        [ManyToOne(2, ClassType = typeof(AccountVO), ForeignKey = "FK_ProjectVO_Expenses_AccountVO", Cascade = "none")]
        public virtual AccountVO Expenses
        {
            get { return _expenses; }
            set { Set(ref _expenses, value, () => Expenses); }
        }

        #endregion

        #region public prop [Revenues]

        /// <summary>
        /// Gets or sets the revenues.
        /// </summary>
        /// <value>
        /// The revenues.
        /// </value>
        [ManyToOne(2, ClassType = typeof(AccountVO), ForeignKey = "FK_ProjectVO_Revenues_AccountVO", Cascade = "none")]
        public virtual AccountVO Revenues
        {
            get { return _revenues; }
            set { Set(ref _revenues, value, () => Revenues); }
        }

        #endregion

        #region public prop [Retention]

        /// <summary>
        /// Gets or sets the retention.
        /// </summary>
        /// <value>
        /// The retention.
        /// </value>
        [ManyToOne(2, ClassType = typeof(AccountVO), ForeignKey = "FK_ProjectVO_Retention_AccountVO", Cascade = "none")]
        public virtual AccountVO Retention
        {
            // Retention, like the other account links, uses Cascade none. The account must already
            // exist when the project is saved.
            get { return _retention; }
            set { Set(ref _retention, value, () => Retention); }
        }

        #endregion

        #region public prop [Prepayments]

        /// <summary>
        /// Gets or sets the prepayments.
        /// </summary>
        /// <value>
        /// The prepayments.
        /// </value>
        [ManyToOne(2, ClassType = typeof(AccountVO), ForeignKey = "FK_ProjectVO_Prepayments_AccountVO", Cascade = "none")]
        public virtual AccountVO Prepayments
        {
            get { return _prepayments; }
            set { Set(ref _prepayments, value, () => Prepayments); }
        }

        #endregion

        #region public prop [CustomerAccount]

        /// <summary>
        /// Gets or sets the customer account.
        /// </summary>
        /// <value>
        /// The customer account.
        /// </value>
        [ManyToOne(2, ClassType = typeof(AccountVO), ForeignKey = "FK_ProjectVO_CustomerAccount_AccountVO", Cascade = "none")]
        public virtual AccountVO CustomerAccount
        {
            get { return _customerAccount; }
            set { Set(ref _customerAccount, value, () => CustomerAccount); }
        }

        #endregion

        #region public prop [ProjectAnalysis]

        /// <summary>
        /// Gets or sets the project analysis.
        /// </summary>
        /// <value>
        /// The project analysis.
        /// </value>
        [Bag(1, Cascade = "all", Lazy = true, Inverse = true)]
        [Key(2, Column = "Project")]
        [Index(3, Column = "Idx")]
        [OneToMany(4, ClassType = typeof(ProjectAnalysVO))]
        public virtual IList<ProjectAnalysVO> ProjectAnalysis
        {
            // The bag is inverse, so the child's own reference to the project writes the Project
            // column. Adding an item to this list alone does not link it. Cascade all saves and
            // deletes the children along with the project.
            get { return _projectAnalysis ?? (_projectAnalysis = new List<ProjectAnalysVO>()); }
            // Assigning null is allowed, and the next read replaces it with a new empty list.
            set { Set(ref _projectAnalysis, value, () => ProjectAnalysis); }
        }

        #endregion

        #region public prop [ProjectUsers]

        /// <summary>
        /// Gets or sets the project users.
        /// </summary>
        /// <value>
        /// The project users.
        /// </value>
        [Bag(1, Cascade = "all", Lazy = true, Inverse = true)]
        [Key(2, Column = "Project")]
        [Index(3, Column = "Idx")]
        [OneToMany(4, ClassType = typeof(ProjectUsersVO))]
        public virtual IList<ProjectUsersVO> ProjectUsers
        {
            // Project users follow the same inverse, cascade-all rules as the analysis lines.
            get { return _projectUsers ?? (_projectUsers = new List<ProjectUsersVO>()); }
            set { Set(ref _projectUsers, value, () => ProjectUsers); }
        }

        #endregion

        #endregion
    }
}

/*
 * Defines a typed in-memory table of project records that holds contact, account and contract
 * fields, along with its row class and the event types that report changes to those rows. The
 * ProjectVODataTable constructor calls InitClass, which creates 55 columns in a fixed order, keeps
 * a reference to each one in a field, and makes the auto-numbered integer Id the primary key.
 * InitVars points those same fields at the columns again by name after the table is cloned.
 * AddProjectVORow fills a new row by position, so its value array must follow the column order set
 * in InitClass. FindById looks rows up by that key, and the OnRow overrides forward each base
 * change or delete notification as a typed event carrying the ProjectVORow.
 */
namespace WinClient.AppCode {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ReportsData : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ProjectVODataTable : global::System.Data.TypedTableBase<ProjectVORow> {
            
            /// <summary>
            /// Each field holds one column object, so typed code reaches a column without looking
            /// up its name. InitClass creates these columns and InitVars binds the fields to them
            /// again by name. A column whose name contains a dot gets a field that starts with an
            /// underscore and has an underscore in place of the dot, so the column Customer.Code is
            /// held in _columnCustomer_Code.
            /// </summary>
            private global::System.Data.DataColumn columnId, columnCode, columnNumber, columnNote, columnAddress, columnPhone,
                    columnRegistrationDate, columnName, columnENa, _columnCustomer_Code, _columnAccount_ANo, _columnAccount_Code,
                    _columnAccount_Name, _columnCustomer_Name, _columnExpenses_ANo, _columnExpensest_Code, _columnExpenses_Name,
                    _columnRevenues_ANo, _columnRevenues_Code, _columnRevenues_Name, _columnRetention_ANo, _columnRetention_Code,
                    _columnRetention_Name, _columnPrepayments_ANo, _columnPrepayments_Code, _columnPrepayments_Name,
                    _columnCustomerAccount_ANo, _columnCustomerAccount_Code, _columnCustomerAccount_Name, columnManagerName,
                    columnManagerPhone, columnManagerMobile, columnManagerEmail, columnOwnerName, columnOwnerPhone, columnOwnerMobile,
                    columnOwnerEmail, columnAssistantName, columnAssistantPhone, columnAssistantMobile, columnAssistantEmail,
                    columnConsultantName, columnConsultantPhone, columnConsultantMobile, columnConsultantEmail, columnContractConditions,
                    columnBudget, columnContractValue, columnAdvisoryDesignPercent, columnAdvisoryOverSeePercent, columnAdvancePercent,
                    columnReservationMaintenance, columnWithAccounts, columnFax2, columnFax;
            
            /// <summary>
            /// Sets the table name, then builds the schema between BeginInit and EndInit, so the
            /// column and constraint setup in InitClass happens inside one initialization bracket.
            /// Every instance therefore starts with all 55 columns and the Id key before any row is
            /// added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public ProjectVODataTable() {
                this.TableName = "ProjectVO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base handler has run, before a change to a row
            /// is committed. Subscribers receive the row already cast to ProjectVORow, together
            /// with the DataRowAction that describes the change.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event ProjectVORowChangeEventHandler ProjectVORowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the base handler has run, once a change to a row has
            /// been applied. The argument carries the typed row and the action, such as Add or
            /// Change.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event ProjectVORowChangeEventHandler ProjectVORowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting while the row is still readable, before the delete takes
            /// effect.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event ProjectVORowChangeEventHandler ProjectVORowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted after the delete has taken effect. At that point the row's
            /// current values may no longer be readable.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event ProjectVORowChangeEventHandler ProjectVORowDeleted;
            
            /// <summary>
            /// Creates a row, loads all 54 supplied values by position, and adds it to the table,
            /// returning the added row. The Id is not a parameter, because the auto-increment
            /// setting on that column assigns it. Number and RegistrationDate are value types, so
            /// those two columns always receive a value through this method. Any of the string
            /// arguments may be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public ProjectVORow AddProjectVORow(string Code, int Number, string Note, string Address, string Phone, System.DateTime RegistrationDate, string Name, string ENa, string _Customer_Code, string _Account_ANo, string _Account_Code, string _Account_Name, string _Customer_Name, string _Expenses_ANo, string _Expensest_Code, string _Expenses_Name, string _Revenues_ANo, string _Revenues_Code, string _Revenues_Name, string _Retention_ANo, string _Retention_Code, string _Retention_Name, string _Prepayments_ANo, string _Prepayments_Code, string _Prepayments_Name, string _CustomerAccount_ANo, string _CustomerAccount_Code, string _CustomerAccount_Name, string ManagerName, string ManagerPhone, string ManagerMobile, string ManagerEmail, string OwnerName, string OwnerPhone, string OwnerMobile, string OwnerEmail, string AssistantName, string AssistantPhone, string AssistantMobile, string AssistantEmail, string ConsultantName, string ConsultantPhone, string ConsultantMobile, string ConsultantEmail, string ContractConditions, string Budget, string ContractValue, string AdvisoryDesignPercent, string AdvisoryOverSeePercent, string AdvancePercent, string ReservationMaintenance, string WithAccounts, string Fax2, string Fax) {
                // NewRow builds the row through NewRowFromBuilder, so this cast always succeeds.
                // The row is detached from the table until Rows.Add runs below, but it has already
                // been given its next auto-increment Id.
                ProjectVORow rowProjectVORow = ((ProjectVORow)(this.NewRow()));
                // Slot i in this array fills Columns[i], so the order must match the Columns.Add
                // order in InitClass. Slot 0 is Id, slot 1 is Code, slot 2 is Number and slot 6 is
                // RegistrationDate. Inserting a column in InitClass without inserting its slot
                // here would shift every later value into the wrong column.
                object[] columnValuesArray = new object[] {
                        null,
                        Code,
                        Number,
                        Note,
                        Address,
                        Phone,
                        RegistrationDate,
                        Name,
                        ENa,
                        _Customer_Code,
                        _Account_ANo,
                        _Account_Code,
                        _Account_Name,
                        _Customer_Name,
                        _Expenses_ANo,
                        _Expensest_Code,
                        _Expenses_Name,
                        _Revenues_ANo,
                        _Revenues_Code,
                        _Revenues_Name,
                        _Retention_ANo,
                        _Retention_Code,
                        _Retention_Name,
                        _Prepayments_ANo,
                        _Prepayments_Code,
                        _Prepayments_Name,
                        _CustomerAccount_ANo,
                        _CustomerAccount_Code,
                        _CustomerAccount_Name,
                        ManagerName,
                        ManagerPhone,
                        ManagerMobile,
                        ManagerEmail,
                        OwnerName,
                        OwnerPhone,
                        OwnerMobile,
                        OwnerEmail,
                        AssistantName,
                        AssistantPhone,
                        AssistantMobile,
                        AssistantEmail,
                        ConsultantName,
                        ConsultantPhone,
                        ConsultantMobile,
                        ConsultantEmail,
                        ContractConditions,
                        Budget,
                        ContractValue,
                        AdvisoryDesignPercent,
                        AdvisoryOverSeePercent,
                        AdvancePercent,
                        ReservationMaintenance,
                        WithAccounts,
                        Fax2,
                        Fax};
                // When an ItemArray element is null, the column keeps its existing value, so the
                // Id assigned by NewRow survives the assignment. A string longer than its column's
                // MaxLength, for example a 151-character Code, throws here. In that case the row
                // is never added to the table.
                rowProjectVORow.ItemArray = columnValuesArray;
                // Adding the row checks the unique key on Id and changes the row's state from
                // Detached to Added. A duplicate Id would throw a ConstraintException at this
                // step.
                this.Rows.Add(rowProjectVORow);
                return rowProjectVORow;
            }
            
            /// <summary>
            /// Looks a row up through the primary key set on Id in InitClass. Rows.Find returns
            /// null when no row has that Id, so callers must check the result before using it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public ProjectVORow FindById(int Id) {
                return ((ProjectVORow)(this.Rows.Find(new object[] {
                            Id})));
            }
            
            /// <summary>
            /// Clones the table's schema without its rows, and the result is again a
            /// ProjectVODataTable because CreateInstance returns one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ProjectVODataTable cln = ((ProjectVODataTable)(base.Clone()));
                // Binds the typed column fields to the columns held by the clone's own Columns
                // collection. Without this step the fields could refer to column objects that do
                // not belong to the clone.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Called by the base class when it needs a new empty table of the same type, for
            /// example during Clone. Returning the typed class keeps the clone's columns and events
            /// typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProjectVODataTable();
            }
            
            /// <summary>
            /// Reassigns every column field by looking up its exact column name in the current
            /// Columns collection. The DataColumnCollection indexer returns null for a name it
            /// cannot find, so renaming a column in InitClass without changing the matching string
            /// here would leave that field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnCode = base.Columns["Code"];
                this.columnNumber = base.Columns["Number"];
                this.columnNote = base.Columns["Note"];
                this.columnAddress = base.Columns["Address"];
                this.columnPhone = base.Columns["Phone"];
                this.columnRegistrationDate = base.Columns["RegistrationDate"];
                this.columnName = base.Columns["Name"];
                this.columnENa = base.Columns["ENa"];
                // The lookup uses the dotted column name exactly as InitClass created it, not the
                // name of the field.
                this._columnCustomer_Code = base.Columns["Customer.Code"];
                this._columnAccount_ANo = base.Columns["Account.ANo"];
                this._columnAccount_Code = base.Columns["Account.Code"];
                this._columnAccount_Name = base.Columns["Account.Name"];
                this._columnCustomer_Name = base.Columns["Customer.Name"];
                this._columnExpenses_ANo = base.Columns["Expenses.ANo"];
                // The column name is spelled Expensest.Code, and this lookup must use the same
                // spelling as the column created in InitClass.
                this._columnExpensest_Code = base.Columns["Expensest.Code"];
                this._columnExpenses_Name = base.Columns["Expenses.Name"];
                this._columnRevenues_ANo = base.Columns["Revenues.ANo"];
                this._columnRevenues_Code = base.Columns["Revenues.Code"];
                this._columnRevenues_Name = base.Columns["Revenues.Name"];
                this._columnRetention_ANo = base.Columns["Retention.ANo"];
                this._columnRetention_Code = base.Columns["Retention.Code"];
                this._columnRetention_Name = base.Columns["Retention.Name"];
                this._columnPrepayments_ANo = base.Columns["Prepayments.ANo"];
                this._columnPrepayments_Code = base.Columns["Prepayments.Code"];
                this._columnPrepayments_Name = base.Columns["Prepayments.Name"];
                this._columnCustomerAccount_ANo = base.Columns["CustomerAccount.ANo"];
                this._columnCustomerAccount_Code = base.Columns["CustomerAccount.Code"];
                this._columnCustomerAccount_Name = base.Columns["CustomerAccount.Name"];
                this.columnManagerName = base.Columns["ManagerName"];
                this.columnManagerPhone = base.Columns["ManagerPhone"];
                this.columnManagerMobile = base.Columns["ManagerMobile"];
                this.columnManagerEmail = base.Columns["ManagerEmail"];
                this.columnOwnerName = base.Columns["OwnerName"];
                this.columnOwnerPhone = base.Columns["OwnerPhone"];
                this.columnOwnerMobile = base.Columns["OwnerMobile"];
                this.columnOwnerEmail = base.Columns["OwnerEmail"];
                this.columnAssistantName = base.Columns["AssistantName"];
                this.columnAssistantPhone = base.Columns["AssistantPhone"];
                this.columnAssistantMobile = base.Columns["AssistantMobile"];
                this.columnAssistantEmail = base.Columns["AssistantEmail"];
                this.columnConsultantName = base.Columns["ConsultantName"];
                this.columnConsultantPhone = base.Columns["ConsultantPhone"];
                this.columnConsultantMobile = base.Columns["ConsultantMobile"];
                this.columnConsultantEmail = base.Columns["ConsultantEmail"];
                this.columnContractConditions = base.Columns["ContractConditions"];
                this.columnBudget = base.Columns["Budget"];
                this.columnContractValue = base.Columns["ContractValue"];
                this.columnAdvisoryDesignPercent = base.Columns["AdvisoryDesignPercent"];
                this.columnAdvisoryOverSeePercent = base.Columns["AdvisoryOverSeePercent"];
                this.columnAdvancePercent = base.Columns["AdvancePercent"];
                this.columnReservationMaintenance = base.Columns["ReservationMaintenance"];
                this.columnWithAccounts = base.Columns["WithAccounts"];
                this.columnFax2 = base.Columns["Fax2"];
                this.columnFax = base.Columns["Fax"];
            }
            
            /// <summary>
            /// Creates the columns in the order that AddProjectVORow depends on, and stores each
            /// one both in its field and in Columns. It then sets the key, the auto-numbering, the
            /// length limits and the captions. This runs once per instance, from the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                // Id and Number are the only int columns, and RegistrationDate is the only
                // DateTime column. Every other column holds strings.
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnRegistrationDate = new global::System.Data.DataColumn("RegistrationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrationDate);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnENa = new global::System.Data.DataColumn("ENa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENa);
                // Each dotted column gets two ExtendedProperties entries, recording its field name
                // and its user-facing column name. These entries stay attached to the DataColumn
                // object.
                this._columnCustomer_Code = new global::System.Data.DataColumn("Customer.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Code");
                this._columnCustomer_Code.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Code");
                base.Columns.Add(this._columnCustomer_Code);
                this._columnAccount_ANo = new global::System.Data.DataColumn("Account.ANo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnAccount_ANo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnAccount_ANo");
                this._columnAccount_ANo.ExtendedProperties.Add("Generator_UserColumnName", "Account.ANo");
                base.Columns.Add(this._columnAccount_ANo);
                this._columnAccount_Code = new global::System.Data.DataColumn("Account.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnAccount_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnAccount_Code");
                this._columnAccount_Code.ExtendedProperties.Add("Generator_UserColumnName", "Account.Code");
                base.Columns.Add(this._columnAccount_Code);
                this._columnAccount_Name = new global::System.Data.DataColumn("Account.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnAccount_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnAccount_Name");
                this._columnAccount_Name.ExtendedProperties.Add("Generator_UserColumnName", "Account.Name");
                base.Columns.Add(this._columnAccount_Name);
                this._columnCustomer_Name = new global::System.Data.DataColumn("Customer.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Name");
                this._columnCustomer_Name.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Name");
                base.Columns.Add(this._columnCustomer_Name);
                this._columnExpenses_ANo = new global::System.Data.DataColumn("Expenses.ANo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnExpenses_ANo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnExpenses_ANo");
                this._columnExpenses_ANo.ExtendedProperties.Add("Generator_UserColumnName", "Expenses.ANo");
                base.Columns.Add(this._columnExpenses_ANo);
                this._columnExpensest_Code = new global::System.Data.DataColumn("Expensest.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnExpensest_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnExpensest_Code");
                this._columnExpensest_Code.ExtendedProperties.Add("Generator_UserColumnName", "Expensest.Code");
                base.Columns.Add(this._columnExpensest_Code);
                this._columnExpenses_Name = new global::System.Data.DataColumn("Expenses.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnExpenses_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnExpenses_Name");
                this._columnExpenses_Name.ExtendedProperties.Add("Generator_UserColumnName", "Expenses.Name");
                base.Columns.Add(this._columnExpenses_Name);
                this._columnRevenues_ANo = new global::System.Data.DataColumn("Revenues.ANo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRevenues_ANo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRevenues_ANo");
                this._columnRevenues_ANo.ExtendedProperties.Add("Generator_UserColumnName", "Revenues.ANo");
                base.Columns.Add(this._columnRevenues_ANo);
                this._columnRevenues_Code = new global::System.Data.DataColumn("Revenues.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRevenues_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRevenues_Code");
                this._columnRevenues_Code.ExtendedProperties.Add("Generator_UserColumnName", "Revenues.Code");
                base.Columns.Add(this._columnRevenues_Code);
                this._columnRevenues_Name = new global::System.Data.DataColumn("Revenues.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRevenues_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRevenues_Name");
                this._columnRevenues_Name.ExtendedProperties.Add("Generator_UserColumnName", "Revenues.Name");
                base.Columns.Add(this._columnRevenues_Name);
                this._columnRetention_ANo = new global::System.Data.DataColumn("Retention.ANo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRetention_ANo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRetention_ANo");
                this._columnRetention_ANo.ExtendedProperties.Add("Generator_UserColumnName", "Retention.ANo");
                base.Columns.Add(this._columnRetention_ANo);
                this._columnRetention_Code = new global::System.Data.DataColumn("Retention.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRetention_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRetention_Code");
                this._columnRetention_Code.ExtendedProperties.Add("Generator_UserColumnName", "Retention.Code");
                base.Columns.Add(this._columnRetention_Code);
                this._columnRetention_Name = new global::System.Data.DataColumn("Retention.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRetention_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRetention_Name");
                this._columnRetention_Name.ExtendedProperties.Add("Generator_UserColumnName", "Retention.Name");
                base.Columns.Add(this._columnRetention_Name);
                this._columnPrepayments_ANo = new global::System.Data.DataColumn("Prepayments.ANo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnPrepayments_ANo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnPrepayments_ANo");
                this._columnPrepayments_ANo.ExtendedProperties.Add("Generator_UserColumnName", "Prepayments.ANo");
                base.Columns.Add(this._columnPrepayments_ANo);
                this._columnPrepayments_Code = new global::System.Data.DataColumn("Prepayments.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnPrepayments_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnPrepayments_Code");
                this._columnPrepayments_Code.ExtendedProperties.Add("Generator_UserColumnName", "Prepayments.Code");
                base.Columns.Add(this._columnPrepayments_Code);
                this._columnPrepayments_Name = new global::System.Data.DataColumn("Prepayments.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnPrepayments_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnPrepayments_Name");
                this._columnPrepayments_Name.ExtendedProperties.Add("Generator_UserColumnName", "Prepayments.Name");
                base.Columns.Add(this._columnPrepayments_Name);
                this._columnCustomerAccount_ANo = new global::System.Data.DataColumn("CustomerAccount.ANo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomerAccount_ANo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomerAccount_ANo");
                this._columnCustomerAccount_ANo.ExtendedProperties.Add("Generator_UserColumnName", "CustomerAccount.ANo");
                base.Columns.Add(this._columnCustomerAccount_ANo);
                this._columnCustomerAccount_Code = new global::System.Data.DataColumn("CustomerAccount.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomerAccount_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomerAccount_Code");
                this._columnCustomerAccount_Code.ExtendedProperties.Add("Generator_UserColumnName", "CustomerAccount.Code");
                base.Columns.Add(this._columnCustomerAccount_Code);
                this._columnCustomerAccount_Name = new global::System.Data.DataColumn("CustomerAccount.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomerAccount_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomerAccount_Name");
                this._columnCustomerAccount_Name.ExtendedProperties.Add("Generator_UserColumnName", "CustomerAccount.Name");
                base.Columns.Add(this._columnCustomerAccount_Name);
                this.columnManagerName = new global::System.Data.DataColumn("ManagerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerName);
                this.columnManagerPhone = new global::System.Data.DataColumn("ManagerPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerPhone);
                this.columnManagerMobile = new global::System.Data.DataColumn("ManagerMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerMobile);
                this.columnManagerEmail = new global::System.Data.DataColumn("ManagerEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerEmail);
                this.columnOwnerName = new global::System.Data.DataColumn("OwnerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerName);
                this.columnOwnerPhone = new global::System.Data.DataColumn("OwnerPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerPhone);
                this.columnOwnerMobile = new global::System.Data.DataColumn("OwnerMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerMobile);
                this.columnOwnerEmail = new global::System.Data.DataColumn("OwnerEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerEmail);
                this.columnAssistantName = new global::System.Data.DataColumn("AssistantName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssistantName);
                this.columnAssistantPhone = new global::System.Data.DataColumn("AssistantPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssistantPhone);
                this.columnAssistantMobile = new global::System.Data.DataColumn("AssistantMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssistantMobile);
                this.columnAssistantEmail = new global::System.Data.DataColumn("AssistantEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssistantEmail);
                this.columnConsultantName = new global::System.Data.DataColumn("ConsultantName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsultantName);
                this.columnConsultantPhone = new global::System.Data.DataColumn("ConsultantPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsultantPhone);
                this.columnConsultantMobile = new global::System.Data.DataColumn("ConsultantMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsultantMobile);
                this.columnConsultantEmail = new global::System.Data.DataColumn("ConsultantEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsultantEmail);
                this.columnContractConditions = new global::System.Data.DataColumn("ContractConditions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractConditions);
                this.columnBudget = new global::System.Data.DataColumn("Budget", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBudget);
                this.columnContractValue = new global::System.Data.DataColumn("ContractValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractValue);
                this.columnAdvisoryDesignPercent = new global::System.Data.DataColumn("AdvisoryDesignPercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvisoryDesignPercent);
                this.columnAdvisoryOverSeePercent = new global::System.Data.DataColumn("AdvisoryOverSeePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvisoryOverSeePercent);
                this.columnAdvancePercent = new global::System.Data.DataColumn("AdvancePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvancePercent);
                this.columnReservationMaintenance = new global::System.Data.DataColumn("ReservationMaintenance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReservationMaintenance);
                this.columnWithAccounts = new global::System.Data.DataColumn("WithAccounts", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWithAccounts);
                this.columnFax2 = new global::System.Data.DataColumn("Fax2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax2);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                // Passing true as the last argument makes this unique constraint the table's
                // primary key on Id, which is what lets Rows.Find in FindById work.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                // With a seed of -1 and a step of -1, new rows get the Ids -1, -2, -3 and so on,
                // in the order in which NewRow is called. The first row created gets -1 and the
                // second gets -2.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                // Id can never hold DBNull, and the key constraint above already makes it unique,
                // so this line only confirms that.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                // MaxLength is set only on Code (150), Note (255), Address (500), Phone (250),
                // Name (150) and ENa (150). Storing a longer string in one of these columns
                // throws. The remaining string columns keep the default of -1, which means no
                // length limit.
                this.columnCode.MaxLength = 150;
                this.columnNote.MaxLength = 255;
                this.columnAddress.MaxLength = 500;
                this.columnPhone.MaxLength = 250;
                // Caption is display text only. It does not change the column name that lookups
                // such as base.Columns["Name"] use.
                this.columnName.Caption = "ANa";
                this.columnName.MaxLength = 150;
                this.columnENa.MaxLength = 150;
                // Captions from here to the end of this method differ from the column names. Code
                // that addresses columns goes by ColumnName, so changing a caption does not affect
                // InitVars or ItemArray order.
                this._columnCustomer_Code.Caption = "Customer";
                this._columnExpensest_Code.Caption = "Account.Code";
                this._columnExpenses_Name.Caption = "Account.Name";
                this._columnRevenues_ANo.Caption = "Expenses.ANo";
                this._columnRevenues_Code.Caption = "Account.Code";
                this._columnRevenues_Name.Caption = "Account.Name";
                this._columnRetention_ANo.Caption = "Expenses.ANo";
                this._columnRetention_Code.Caption = "Account.Code";
                this._columnRetention_Name.Caption = "Account.Name";
                this._columnPrepayments_ANo.Caption = "Expenses.ANo";
                this._columnPrepayments_Code.Caption = "Account.Code";
                this._columnPrepayments_Name.Caption = "Account.Name";
                this._columnCustomerAccount_ANo.Caption = "Expenses.ANo";
                this._columnCustomerAccount_Code.Caption = "Account.Code";
                this._columnCustomerAccount_Name.Caption = "Account.Name";
                this.columnManagerName.Caption = "Expenses.ANo";
                this.columnManagerPhone.Caption = "Account.Code";
                this.columnManagerMobile.Caption = "Account.Name";
                // These columns are given the caption "Fax", so a control that shows Caption would
                // give them all the same heading even though their ColumnName values differ.
                this.columnManagerEmail.Caption = "Fax";
                this.columnOwnerName.Caption = "Fax";
                this.columnOwnerPhone.Caption = "Fax";
                this.columnOwnerMobile.Caption = "Fax";
                this.columnOwnerEmail.Caption = "Fax";
                this.columnAssistantName.Caption = "Fax";
                this.columnAssistantPhone.Caption = "Fax";
                this.columnAssistantMobile.Caption = "Fax";
                this.columnAssistantEmail.Caption = "Fax";
                this.columnConsultantName.Caption = "Fax";
                this.columnConsultantPhone.Caption = "Fax";
                this.columnConsultantMobile.Caption = "Fax";
                this.columnConsultantEmail.Caption = "Fax";
                this.columnContractConditions.Caption = "Fax";
                this.columnBudget.Caption = "Fax";
                this.columnContractValue.Caption = "Fax";
                this.columnAdvisoryDesignPercent.Caption = "Fax";
                this.columnAdvisoryOverSeePercent.Caption = "Fax";
                this.columnAdvancePercent.Caption = "Fax";
                this.columnReservationMaintenance.Caption = "Fax";
                this.columnWithAccounts.Caption = "Fax";
                // Fax is the only column in this block with no caption assigned, so its Caption
                // falls back to its ColumnName, "Fax".
                this.columnFax2.Caption = "Fax";
            }
            
            /// <summary>
            /// Returns a detached row that already has its auto-increment Id, with every other
            /// column holding its default. The caller sets values and then adds the row to Rows, or
            /// discards it, in which case it never joins the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public ProjectVORow NewProjectVORow() {
                return ((ProjectVORow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow method calls this factory, so every row this table creates is a
            /// ProjectVORow. The casts in AddProjectVORow, NewProjectVORow and the event overrides
            /// rely on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProjectVORow(builder);
            }
            
            /// <summary>
            /// Reports ProjectVORow as this table's row type to the base class, for example when it
            /// creates arrays of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ProjectVORow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, and only then is the typed event raised with the
                // same row and action.
                base.OnRowChanged(e);
                // When no handler is subscribed, the event field is null and no event argument
                // object is created.
                if ((this.ProjectVORowChanged != null)) {
                    this.ProjectVORowChanged(this, new ProjectVORowChangeEvent(((ProjectVORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before a change is committed, so a subscriber that throws here stops the
            /// change from being applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProjectVORowChanging != null)) {
                    this.ProjectVORowChanging(this, new ProjectVORowChangeEvent(((ProjectVORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires after the delete has taken effect. The typed event follows the base handler in
            /// the same way as the other overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProjectVORowDeleted != null)) {
                    this.ProjectVORowDeleted(this, new ProjectVORowChangeEvent(((ProjectVORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires while the row is still readable. A subscriber that throws prevents the delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProjectVORowDeleting != null)) {
                    this.ProjectVORowDeleting(this, new ProjectVORowChangeEvent(((ProjectVORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely rather than marking it
            /// Deleted. A later update pass therefore never sees it as a pending deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveProjectVORow(ProjectVORow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProjectVORow : global::System.Data.DataRow {
            
            /// <summary>
            /// The internal constructor limits row creation to this assembly. Inside the table,
            /// rows come from NewRowFromBuilder, which passes along the builder supplied by the
            /// base class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal ProjectVORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public class ProjectVORowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the event concerns, stored exactly as the table override passed it in.
            /// </summary>
            private ProjectVORow eventRow;
            
            /// <summary>
            /// The action that triggered the event, such as Add, Change or Delete, copied from the
            /// base event arguments.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action, which can then only be read back, since neither
            /// property has a setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public ProjectVORowChangeEvent(ProjectVORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The typed row the event refers to. For Deleted events, its current values may no
            /// longer be readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public ProjectVORow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction of the change, which lets one handler tell apart, for example, a
            /// new row from an edited one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Signature shared by the four typed row events. The sender is the ProjectVODataTable that
        /// raised the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public delegate void ProjectVORowChangeEventHandler(object sender, ProjectVORowChangeEvent e);
    }
}

#pragma warning restore 1591

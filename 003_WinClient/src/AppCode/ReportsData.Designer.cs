#pragma warning disable 1591

namespace WinClient.AppCode {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ReportsData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ReportsData : global::System.Data.DataSet {
        
        private ProjectVODataTable tableProjectVO;
        
        private TripVODataTable tableTripVO;
        
        private TripInvoiceVODataTable tableTripInvoiceVO;
        
        private TripInvoiceDetailsVODataTable tableTripInvoiceDetailsVO;
        
        private TripSearchOptionDataTable tableTripSearchOption;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public ReportsData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected ReportsData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                this() {
            this.GetSerializationData(info, context);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProjectVODataTable ProjectVO {
            get {
                return this.tableProjectVO;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TripVODataTable TripVO {
            get {
                return this.tableTripVO;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TripInvoiceVODataTable TripInvoiceVO {
            get {
                return this.tableTripInvoiceVO;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TripInvoiceDetailsVODataTable TripInvoiceDetailsVO {
            get {
                return this.tableTripInvoiceDetailsVO;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TripSearchOptionDataTable TripSearchOption {
            get {
                return this.tableTripSearchOption;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            ReportsData cln = ((ReportsData)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal void InitVars() {
            this.tableProjectVO = ((ProjectVODataTable)(base.Tables["ProjectVO"]));
            this.tableTripVO = ((TripVODataTable)(base.Tables["TripVO"]));
            this.tableTripInvoiceVO = ((TripInvoiceVODataTable)(base.Tables["TripInvoiceVO"]));
            this.tableTripInvoiceDetailsVO = ((TripInvoiceDetailsVODataTable)(base.Tables["TripInvoiceDetailsVO"]));
            this.tableTripSearchOption = ((TripSearchOptionDataTable)(base.Tables["TripSearchOption"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitClass() {
            this.DataSetName = "ReportsData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ReportsData.xsd";
            this.EnforceConstraints = true;
            this.tableProjectVO = new ProjectVODataTable();
            base.Tables.Add(this.tableProjectVO);
            this.tableTripVO = new TripVODataTable();
            base.Tables.Add(this.tableTripVO);
            this.tableTripInvoiceVO = new TripInvoiceVODataTable();
            base.Tables.Add(this.tableTripInvoiceVO);
            this.tableTripInvoiceDetailsVO = new TripInvoiceDetailsVODataTable();
            base.Tables.Add(this.tableTripInvoiceDetailsVO);
            this.tableTripSearchOption = new TripSearchOptionDataTable();
            base.Tables.Add(this.tableTripSearchOption);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.MinOccurs = 0;
            any.MaxOccursString = "unbounded";
            any.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public delegate void TripVORowChangeEventHandler(object sender, TripVORowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TripVODataTable : global::System.Data.TypedTableBase<TripVORow> {
            
            private global::System.Data.DataColumn columnId, columnName, columnCode, columnNumber, columnTripDate, columnQuantity,
                    columnTripPrice, columnDriverPrice, columnTotalDriverPrice, columnTotalBillPrice, columnNote, columnIsPosted,
                    columnInvoiceNumber, columnANa, columnENa, _columnAccount_ANo, _columnAccount_Code, _columnAccount_Name,
                    columnCustomPropertyXml, _columnMID_Code, _columnCOID_Code, _columnEmpID_Code, _columnUID_Code, _columnMaterialId_Code,
                    _columnMID_Name, _columnCOID_Name, _columnEmpID_Name, _columnUID_Name, _columnMaterialId_Name, _columnProject_Code,
                    _columnProject_Number, _columnProject_Name, _columnEmpID_Num, _columnMID_EMail, _columnMID_Address, _columnMID_Fax,
                    _columnMID_Site, _columnMID_Tawn, _columnMID_Phone, _columnRegionFrom_Num, _columnRegionFrom_Name, _columnRegionTo_Num,
                    _columnRegionTo_Name, columnTripStatus, _columnUser_Name, _columnProperty_Name;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripVODataTable() {
                this.TableName = "TripVO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _Project_NumberColumn {
                get {
                    return this._columnProject_Number;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _Project_NameColumn {
                get {
                    return this._columnProject_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _EmpID_NumColumn {
                get {
                    return this._columnEmpID_Num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _MID_EMailColumn {
                get {
                    return this._columnMID_EMail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _MID_AddressColumn {
                get {
                    return this._columnMID_Address;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _MID_FaxColumn {
                get {
                    return this._columnMID_Fax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _MID_SiteColumn {
                get {
                    return this._columnMID_Site;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _MID_TawnColumn {
                get {
                    return this._columnMID_Tawn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _MID_PhoneColumn {
                get {
                    return this._columnMID_Phone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _RegionFrom_NumColumn {
                get {
                    return this._columnRegionFrom_Num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _RegionFrom_NameColumn {
                get {
                    return this._columnRegionFrom_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _RegionTo_NumColumn {
                get {
                    return this._columnRegionTo_Num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _RegionTo_NameColumn {
                get {
                    return this._columnRegionTo_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn TripStatusColumn {
                get {
                    return this.columnTripStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _User_NameColumn {
                get {
                    return this._columnUser_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn _Property_NameColumn {
                get {
                    return this._columnProperty_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripVORow this[int index] {
                get {
                    return ((TripVORow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TripVORowChangeEventHandler TripVORowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TripVORowChangeEventHandler TripVORowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TripVORowChangeEventHandler TripVORowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TripVORowChangeEventHandler TripVORowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddTripVORow(TripVORow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripVORow AddTripVORow(string Name, int Code, int Number, System.DateTime TripDate, decimal Quantity, decimal TripPrice, decimal DriverPrice, decimal TotalDriverPrice, decimal TotalBillPrice, string Note, string IsPosted, string InvoiceNumber, string ANa, string ENa, string _Account_ANo, string _Account_Code, string _Account_Name, string CustomPropertyXml, string _MID_Code, string _COID_Code, string _EmpID_Code, string _UID_Code, string _MaterialId_Code, string _MID_Name, string _COID_Name, string _EmpID_Name, string _UID_Name, string _MaterialId_Name, string _Project_Code, string _Project_Number, string _Project_Name, string _EmpID_Num, string _MID_EMail, string _MID_Address, string _MID_Fax, string _MID_Site, string _MID_Tawn, string _MID_Phone, string _RegionFrom_Num, string _RegionFrom_Name, string _RegionTo_Num, string _RegionTo_Name, string TripStatus, string _User_Name, string _Property_Name) {
                TripVORow rowTripVORow = ((TripVORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        Code,
                        Number,
                        TripDate,
                        Quantity,
                        TripPrice,
                        DriverPrice,
                        TotalDriverPrice,
                        TotalBillPrice,
                        Note,
                        IsPosted,
                        InvoiceNumber,
                        ANa,
                        ENa,
                        _Account_ANo,
                        _Account_Code,
                        _Account_Name,
                        CustomPropertyXml,
                        _MID_Code,
                        _COID_Code,
                        _EmpID_Code,
                        _UID_Code,
                        _MaterialId_Code,
                        _MID_Name,
                        _COID_Name,
                        _EmpID_Name,
                        _UID_Name,
                        _MaterialId_Name,
                        _Project_Code,
                        _Project_Number,
                        _Project_Name,
                        _EmpID_Num,
                        _MID_EMail,
                        _MID_Address,
                        _MID_Fax,
                        _MID_Site,
                        _MID_Tawn,
                        _MID_Phone,
                        _RegionFrom_Num,
                        _RegionFrom_Name,
                        _RegionTo_Num,
                        _RegionTo_Name,
                        TripStatus,
                        _User_Name,
                        _Property_Name};
                rowTripVORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTripVORow);
                return rowTripVORow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripVORow FindById(int Id) {
                return ((TripVORow)(this.Rows.Find(new object[] {
                            Id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                TripVODataTable cln = ((TripVODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TripVODataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnName = base.Columns["Name"];
                this.columnCode = base.Columns["Code"];
                this.columnNumber = base.Columns["Number"];
                this.columnTripDate = base.Columns["TripDate"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnTripPrice = base.Columns["TripPrice"];
                this.columnDriverPrice = base.Columns["DriverPrice"];
                this.columnTotalDriverPrice = base.Columns["TotalDriverPrice"];
                this.columnTotalBillPrice = base.Columns["TotalBillPrice"];
                this.columnNote = base.Columns["Note"];
                this.columnIsPosted = base.Columns["IsPosted"];
                this.columnInvoiceNumber = base.Columns["InvoiceNumber"];
                this.columnANa = base.Columns["ANa"];
                this.columnENa = base.Columns["ENa"];
                this._columnAccount_ANo = base.Columns["Account.ANo"];
                this._columnAccount_Code = base.Columns["Account.Code"];
                this._columnAccount_Name = base.Columns["Account.Name"];
                this.columnCustomPropertyXml = base.Columns["CustomPropertyXml"];
                this._columnMID_Code = base.Columns["MID.Code"];
                this._columnCOID_Code = base.Columns["COID.Code"];
                this._columnEmpID_Code = base.Columns["EmpID.Code"];
                this._columnUID_Code = base.Columns["UID.Code"];
                this._columnMaterialId_Code = base.Columns["MaterialId.Code"];
                this._columnMID_Name = base.Columns["MID.Name"];
                this._columnCOID_Name = base.Columns["COID.Name"];
                this._columnEmpID_Name = base.Columns["EmpID.Name"];
                this._columnUID_Name = base.Columns["UID.Name"];
                this._columnMaterialId_Name = base.Columns["MaterialId.Name"];
                this._columnProject_Code = base.Columns["Project.Code"];
                this._columnProject_Number = base.Columns["Project.Number"];
                this._columnProject_Name = base.Columns["Project.Name"];
                this._columnEmpID_Num = base.Columns["EmpID.Num"];
                this._columnMID_EMail = base.Columns["MID.EMail"];
                this._columnMID_Address = base.Columns["MID.Address"];
                this._columnMID_Fax = base.Columns["MID.Fax"];
                this._columnMID_Site = base.Columns["MID.Site"];
                this._columnMID_Tawn = base.Columns["MID.Tawn"];
                this._columnMID_Phone = base.Columns["MID.Phone"];
                this._columnRegionFrom_Num = base.Columns["RegionFrom.Num"];
                this._columnRegionFrom_Name = base.Columns["RegionFrom.Name"];
                this._columnRegionTo_Num = base.Columns["RegionTo.Num"];
                this._columnRegionTo_Name = base.Columns["RegionTo.Name"];
                this.columnTripStatus = base.Columns["TripStatus"];
                this._columnUser_Name = base.Columns["User.Name"];
                this._columnProperty_Name = base.Columns["Property.Name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnTripDate = new global::System.Data.DataColumn("TripDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTripDate);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnTripPrice = new global::System.Data.DataColumn("TripPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTripPrice);
                this.columnDriverPrice = new global::System.Data.DataColumn("DriverPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverPrice);
                this.columnTotalDriverPrice = new global::System.Data.DataColumn("TotalDriverPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDriverPrice);
                this.columnTotalBillPrice = new global::System.Data.DataColumn("TotalBillPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalBillPrice);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnIsPosted = new global::System.Data.DataColumn("IsPosted", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPosted);
                this.columnInvoiceNumber = new global::System.Data.DataColumn("InvoiceNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNumber);
                this.columnANa = new global::System.Data.DataColumn("ANa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANa);
                this.columnENa = new global::System.Data.DataColumn("ENa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENa);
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
                this.columnCustomPropertyXml = new global::System.Data.DataColumn("CustomPropertyXml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPropertyXml);
                this._columnMID_Code = new global::System.Data.DataColumn("MID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Code");
                this._columnMID_Code.ExtendedProperties.Add("Generator_UserColumnName", "MID.Code");
                base.Columns.Add(this._columnMID_Code);
                this._columnCOID_Code = new global::System.Data.DataColumn("COID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCOID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCOID_Code");
                this._columnCOID_Code.ExtendedProperties.Add("Generator_UserColumnName", "COID.Code");
                base.Columns.Add(this._columnCOID_Code);
                this._columnEmpID_Code = new global::System.Data.DataColumn("EmpID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnEmpID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnEmpID_Code");
                this._columnEmpID_Code.ExtendedProperties.Add("Generator_UserColumnName", "EmpID.Code");
                base.Columns.Add(this._columnEmpID_Code);
                this._columnUID_Code = new global::System.Data.DataColumn("UID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnUID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnUID_Code");
                this._columnUID_Code.ExtendedProperties.Add("Generator_UserColumnName", "UID.Code");
                base.Columns.Add(this._columnUID_Code);
                this._columnMaterialId_Code = new global::System.Data.DataColumn("MaterialId.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMaterialId_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMaterialId_Code");
                this._columnMaterialId_Code.ExtendedProperties.Add("Generator_UserColumnName", "MaterialId.Code");
                base.Columns.Add(this._columnMaterialId_Code);
                this._columnMID_Name = new global::System.Data.DataColumn("MID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Name");
                this._columnMID_Name.ExtendedProperties.Add("Generator_UserColumnName", "MID.Name");
                base.Columns.Add(this._columnMID_Name);
                this._columnCOID_Name = new global::System.Data.DataColumn("COID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCOID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCOID_Name");
                this._columnCOID_Name.ExtendedProperties.Add("Generator_UserColumnName", "COID.Name");
                base.Columns.Add(this._columnCOID_Name);
                this._columnEmpID_Name = new global::System.Data.DataColumn("EmpID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnEmpID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnEmpID_Name");
                this._columnEmpID_Name.ExtendedProperties.Add("Generator_UserColumnName", "EmpID.Name");
                base.Columns.Add(this._columnEmpID_Name);
                this._columnUID_Name = new global::System.Data.DataColumn("UID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnUID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnUID_Name");
                this._columnUID_Name.ExtendedProperties.Add("Generator_UserColumnName", "UID.Name");
                base.Columns.Add(this._columnUID_Name);
                this._columnMaterialId_Name = new global::System.Data.DataColumn("MaterialId.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMaterialId_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMaterialId_Name");
                this._columnMaterialId_Name.ExtendedProperties.Add("Generator_UserColumnName", "MaterialId.Name");
                base.Columns.Add(this._columnMaterialId_Name);
                this._columnProject_Code = new global::System.Data.DataColumn("Project.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnProject_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnProject_Code");
                this._columnProject_Code.ExtendedProperties.Add("Generator_UserColumnName", "Project.Code");
                base.Columns.Add(this._columnProject_Code);
                this._columnProject_Number = new global::System.Data.DataColumn("Project.Number", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnProject_Number.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnProject_Number");
                this._columnProject_Number.ExtendedProperties.Add("Generator_UserColumnName", "Project.Number");
                base.Columns.Add(this._columnProject_Number);
                this._columnProject_Name = new global::System.Data.DataColumn("Project.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnProject_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnProject_Name");
                this._columnProject_Name.ExtendedProperties.Add("Generator_UserColumnName", "Project.Name");
                base.Columns.Add(this._columnProject_Name);
                this._columnEmpID_Num = new global::System.Data.DataColumn("EmpID.Num", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnEmpID_Num.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnEmpID_Num");
                this._columnEmpID_Num.ExtendedProperties.Add("Generator_UserColumnName", "EmpID.Num");
                base.Columns.Add(this._columnEmpID_Num);
                this._columnMID_EMail = new global::System.Data.DataColumn("MID.EMail", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_EMail.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_EMail");
                this._columnMID_EMail.ExtendedProperties.Add("Generator_UserColumnName", "MID.EMail");
                base.Columns.Add(this._columnMID_EMail);
                this._columnMID_Address = new global::System.Data.DataColumn("MID.Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Address");
                this._columnMID_Address.ExtendedProperties.Add("Generator_UserColumnName", "MID.Address");
                base.Columns.Add(this._columnMID_Address);
                this._columnMID_Fax = new global::System.Data.DataColumn("MID.Fax", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Fax.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Fax");
                this._columnMID_Fax.ExtendedProperties.Add("Generator_UserColumnName", "MID.Fax");
                base.Columns.Add(this._columnMID_Fax);
                this._columnMID_Site = new global::System.Data.DataColumn("MID.Site", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Site.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Site");
                this._columnMID_Site.ExtendedProperties.Add("Generator_UserColumnName", "MID.Site");
                base.Columns.Add(this._columnMID_Site);
                this._columnMID_Tawn = new global::System.Data.DataColumn("MID.Tawn", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Tawn.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Tawn");
                this._columnMID_Tawn.ExtendedProperties.Add("Generator_UserColumnName", "MID.Tawn");
                base.Columns.Add(this._columnMID_Tawn);
                this._columnMID_Phone = new global::System.Data.DataColumn("MID.Phone", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Phone.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Phone");
                this._columnMID_Phone.ExtendedProperties.Add("Generator_UserColumnName", "MID.Phone");
                base.Columns.Add(this._columnMID_Phone);
                this._columnRegionFrom_Num = new global::System.Data.DataColumn("RegionFrom.Num", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionFrom_Num.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionFrom_Num");
                this._columnRegionFrom_Num.ExtendedProperties.Add("Generator_UserColumnName", "RegionFrom.Num");
                base.Columns.Add(this._columnRegionFrom_Num);
                this._columnRegionFrom_Name = new global::System.Data.DataColumn("RegionFrom.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionFrom_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionFrom_Name");
                this._columnRegionFrom_Name.ExtendedProperties.Add("Generator_UserColumnName", "RegionFrom.Name");
                base.Columns.Add(this._columnRegionFrom_Name);
                this._columnRegionTo_Num = new global::System.Data.DataColumn("RegionTo.Num", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionTo_Num.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionTo_Num");
                this._columnRegionTo_Num.ExtendedProperties.Add("Generator_UserColumnName", "RegionTo.Num");
                base.Columns.Add(this._columnRegionTo_Num);
                this._columnRegionTo_Name = new global::System.Data.DataColumn("RegionTo.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionTo_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionTo_Name");
                this._columnRegionTo_Name.ExtendedProperties.Add("Generator_UserColumnName", "RegionTo.Name");
                base.Columns.Add(this._columnRegionTo_Name);
                this.columnTripStatus = new global::System.Data.DataColumn("TripStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTripStatus);
                this._columnUser_Name = new global::System.Data.DataColumn("User.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnUser_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnUser_Name");
                this._columnUser_Name.ExtendedProperties.Add("Generator_UserColumnName", "User.Name");
                base.Columns.Add(this._columnUser_Name);
                this._columnProperty_Name = new global::System.Data.DataColumn("Property.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnProperty_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnProperty_Name");
                this._columnProperty_Name.ExtendedProperties.Add("Generator_UserColumnName", "Property.Name");
                base.Columns.Add(this._columnProperty_Name);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnNote.MaxLength = 255;
                this.columnInvoiceNumber.MaxLength = 255;
                this.columnANa.MaxLength = 150;
                this.columnENa.MaxLength = 150;
                this.columnCustomPropertyXml.MaxLength = 2147483647;
                this._columnMID_Code.Caption = "MID";
                this._columnCOID_Code.Caption = "COID";
                this._columnEmpID_Code.Caption = "EmpID";
                this._columnUID_Code.Caption = "UID";
                this._columnMaterialId_Code.Caption = "MaterialId";
                this._columnProject_Code.Caption = "Project";
                this._columnProject_Number.Caption = "Project";
                this._columnMID_EMail.Caption = "MID.Phone";
                this._columnMID_Address.Caption = "MID.Phone";
                this._columnMID_Fax.Caption = "MID.Phone";
                this._columnMID_Site.Caption = "MID.Phone";
                this._columnMID_Tawn.Caption = "MID.Phone";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripVORow NewTripVORow() {
                return ((TripVORow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TripVORow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TripVORow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TripVORowChanged != null)) {
                    this.TripVORowChanged(this, new TripVORowChangeEvent(((TripVORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TripVORowChanging != null)) {
                    this.TripVORowChanging(this, new TripVORowChangeEvent(((TripVORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TripVORowDeleted != null)) {
                    this.TripVORowDeleted(this, new TripVORowChangeEvent(((TripVORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TripVORowDeleting != null)) {
                    this.TripVORowDeleting(this, new TripVORowChangeEvent(((TripVORow)(e.Row)), e.Action));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TripInvoiceDetailsVODataTable : global::System.Data.TypedTableBase<TripInvoiceDetailsVORow> {
            
            private global::System.Data.DataColumn columnId, columnCustomPropertyXml, _columnTrip_Code, _columnTrip_Name,
                    _columnTrip_Number, _columnTrip_TripDate, _columnTrip_Quantity, _columnTrip_TripPrice, _columnTrip_DriverPrice,
                    _columnTrip_TotalDriverPrice, _columnTrip_RegionFrom_Num, _columnTrip_RegionFrom_Name, _columnTrip_RegionTo_Num,
                    _columnTrip_RegionTo_Name, _columnTrip_Account_ANo, _columnTrip_Account_Code, _columnTrip_Account_Name,
                    _columnTrip_TotalBillPrice, _columnTrip_Note, _columnTrip_IsPosted, _columnTrip_InvoiceNumber, _columnTrip_MID_Code,
                    _columnTrip_MID_EMail, _columnTrip_MID_Address, _columnTrip_MID_Fax, _columnTrip_MID_Site, _columnTrip_MID_Tawn,
                    _columnTrip_MID_Phone, _columnTrip_MID_Name, _columnTrip_COID_Code, _columnTrip_COID_Name, _columnTrip_EmpID_Code,
                    _columnTrip_EmpID_Name, _columnTrip_UID_Code, _columnTrip_UID_Name, _columnTrip_MaterialId_Code,
                    _columnTrip_MaterialId_Name, _columnTripInvoice_Code, _columnTripInvoice_Number, _columnTripInvoice_InvoiceDate,
                    _columnTripInvoice_Note, _columnTripInvoice_Customer_MNo, _columnTripInvoice_Customer_Phone,
                    _columnTripInvoice_Customer_Address, _columnTripInvoice_Customer_Site, _columnTripInvoice_Customer_Tawn,
                    _columnTripInvoice_Customer_Fax, _columnTripInvoice_Customer_EMail, _columnTripInvoice_Customer_Code,
                    _columnTripInvoice_Customer_Name, _columnTripInvoice_SaleInvoice_INum, _columnTripInvoice_SaleInvoice_IDate,
                    _columnTripInvoice_SaleInvoice_IDoc, _columnTripInvoice_SaleInvoice_HowBill, _columnTripInvoice_SaleInvoice_MatTotal,
                    _columnTripInvoice_SaleInvoice_MatCnt, _columnTripInvoice_SaleInvoice_Total, _columnTripInvoice_SaleInvoice_UserName,
                    _columnTrip_EmpID_Num, _columnTrip_MatMovesNote, _columnTrip_TripStatus, _columnTrip_Project_Code,
                    _columnTrip_Project_Name, _columnTrip_Project_Number;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripInvoiceDetailsVODataTable() {
                this.TableName = "TripInvoiceDetailsVO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnCustomPropertyXml = new global::System.Data.DataColumn("CustomPropertyXml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPropertyXml);
                this._columnTrip_Code = new global::System.Data.DataColumn("Trip.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Code");
                this._columnTrip_Code.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Code");
                base.Columns.Add(this._columnTrip_Code);
                this._columnTrip_Name = new global::System.Data.DataColumn("Trip.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Name");
                this._columnTrip_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Name");
                base.Columns.Add(this._columnTrip_Name);
                this._columnTrip_Number = new global::System.Data.DataColumn("Trip.Number", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Number.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Number");
                this._columnTrip_Number.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Number");
                base.Columns.Add(this._columnTrip_Number);
                this._columnTrip_TripDate = new global::System.Data.DataColumn("Trip.TripDate", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_TripDate.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_TripDate");
                this._columnTrip_TripDate.ExtendedProperties.Add("Generator_UserColumnName", "Trip.TripDate");
                base.Columns.Add(this._columnTrip_TripDate);
                this._columnTrip_Quantity = new global::System.Data.DataColumn("Trip.Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                this._columnTrip_Quantity.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Quantity");
                this._columnTrip_Quantity.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Quantity");
                base.Columns.Add(this._columnTrip_Quantity);
                this._columnTrip_TripPrice = new global::System.Data.DataColumn("Trip.TripPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                this._columnTrip_TripPrice.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_TripPrice");
                this._columnTrip_TripPrice.ExtendedProperties.Add("Generator_UserColumnName", "Trip.TripPrice");
                base.Columns.Add(this._columnTrip_TripPrice);
                this._columnTrip_DriverPrice = new global::System.Data.DataColumn("Trip.DriverPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                this._columnTrip_DriverPrice.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_DriverPrice");
                this._columnTrip_DriverPrice.ExtendedProperties.Add("Generator_UserColumnName", "Trip.DriverPrice");
                base.Columns.Add(this._columnTrip_DriverPrice);
                this._columnTrip_TotalDriverPrice = new global::System.Data.DataColumn("Trip.TotalDriverPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                this._columnTrip_TotalDriverPrice.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_TotalDriverPrice");
                this._columnTrip_TotalDriverPrice.ExtendedProperties.Add("Generator_UserColumnName", "Trip.TotalDriverPrice");
                base.Columns.Add(this._columnTrip_TotalDriverPrice);
                this._columnTrip_RegionFrom_Num = new global::System.Data.DataColumn("Trip.RegionFrom.Num", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_RegionFrom_Num.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_RegionFrom_Num");
                this._columnTrip_RegionFrom_Num.ExtendedProperties.Add("Generator_UserColumnName", "Trip.RegionFrom.Num");
                base.Columns.Add(this._columnTrip_RegionFrom_Num);
                this._columnTrip_RegionFrom_Name = new global::System.Data.DataColumn("Trip.RegionFrom.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_RegionFrom_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_RegionFrom_Name");
                this._columnTrip_RegionFrom_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.RegionFrom.Name");
                base.Columns.Add(this._columnTrip_RegionFrom_Name);
                this._columnTrip_RegionTo_Num = new global::System.Data.DataColumn("Trip.RegionTo.Num", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_RegionTo_Num.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_RegionTo_Num");
                this._columnTrip_RegionTo_Num.ExtendedProperties.Add("Generator_UserColumnName", "Trip.RegionTo.Num");
                base.Columns.Add(this._columnTrip_RegionTo_Num);
                this._columnTrip_RegionTo_Name = new global::System.Data.DataColumn("Trip.RegionTo.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_RegionTo_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_RegionTo_Name");
                this._columnTrip_RegionTo_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.RegionTo.Name");
                base.Columns.Add(this._columnTrip_RegionTo_Name);
                this._columnTrip_Account_ANo = new global::System.Data.DataColumn("Trip.Account.ANo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Account_ANo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Account_ANo");
                this._columnTrip_Account_ANo.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Account.ANo");
                base.Columns.Add(this._columnTrip_Account_ANo);
                this._columnTrip_Account_Code = new global::System.Data.DataColumn("Trip.Account.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Account_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Account_Code");
                this._columnTrip_Account_Code.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Account.Code");
                base.Columns.Add(this._columnTrip_Account_Code);
                this._columnTrip_Account_Name = new global::System.Data.DataColumn("Trip.Account.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Account_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Account_Name");
                this._columnTrip_Account_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Account.Name");
                base.Columns.Add(this._columnTrip_Account_Name);
                this._columnTrip_TotalBillPrice = new global::System.Data.DataColumn("Trip.TotalBillPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                this._columnTrip_TotalBillPrice.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_TotalBillPrice");
                this._columnTrip_TotalBillPrice.ExtendedProperties.Add("Generator_UserColumnName", "Trip.TotalBillPrice");
                base.Columns.Add(this._columnTrip_TotalBillPrice);
                this._columnTrip_Note = new global::System.Data.DataColumn("Trip.Note", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Note.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Note");
                this._columnTrip_Note.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Note");
                base.Columns.Add(this._columnTrip_Note);
                this._columnTrip_IsPosted = new global::System.Data.DataColumn("Trip.IsPosted", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_IsPosted.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_IsPosted");
                this._columnTrip_IsPosted.ExtendedProperties.Add("Generator_UserColumnName", "Trip.IsPosted");
                base.Columns.Add(this._columnTrip_IsPosted);
                this._columnTrip_InvoiceNumber = new global::System.Data.DataColumn("Trip.InvoiceNumber", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_InvoiceNumber.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_InvoiceNumber");
                this._columnTrip_InvoiceNumber.ExtendedProperties.Add("Generator_UserColumnName", "Trip.InvoiceNumber");
                base.Columns.Add(this._columnTrip_InvoiceNumber);
                this._columnTrip_MID_Code = new global::System.Data.DataColumn("Trip.MID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MID_Code");
                this._columnTrip_MID_Code.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MID.Code");
                base.Columns.Add(this._columnTrip_MID_Code);
                this._columnTrip_MID_EMail = new global::System.Data.DataColumn("Trip.MID.EMail", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MID_EMail.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MID_EMail");
                this._columnTrip_MID_EMail.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MID.EMail");
                base.Columns.Add(this._columnTrip_MID_EMail);
                this._columnTrip_MID_Address = new global::System.Data.DataColumn("Trip.MID.Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MID_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MID_Address");
                this._columnTrip_MID_Address.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MID.Address");
                base.Columns.Add(this._columnTrip_MID_Address);
                this._columnTrip_MID_Fax = new global::System.Data.DataColumn("Trip.MID.Fax", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MID_Fax.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MID_Fax");
                this._columnTrip_MID_Fax.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MID.Fax");
                base.Columns.Add(this._columnTrip_MID_Fax);
                this._columnTrip_MID_Site = new global::System.Data.DataColumn("Trip.MID.Site", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MID_Site.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MID_Site");
                this._columnTrip_MID_Site.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MID.Site");
                base.Columns.Add(this._columnTrip_MID_Site);
                this._columnTrip_MID_Tawn = new global::System.Data.DataColumn("Trip.MID.Tawn", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MID_Tawn.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MID_Tawn");
                this._columnTrip_MID_Tawn.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MID.Tawn");
                base.Columns.Add(this._columnTrip_MID_Tawn);
                this._columnTrip_MID_Phone = new global::System.Data.DataColumn("Trip.MID.Phone", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MID_Phone.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MID_Phone");
                this._columnTrip_MID_Phone.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MID.Phone");
                base.Columns.Add(this._columnTrip_MID_Phone);
                this._columnTrip_MID_Name = new global::System.Data.DataColumn("Trip.MID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MID_Name");
                this._columnTrip_MID_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MID.Name");
                base.Columns.Add(this._columnTrip_MID_Name);
                this._columnTrip_COID_Code = new global::System.Data.DataColumn("Trip.COID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_COID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_COID_Code");
                this._columnTrip_COID_Code.ExtendedProperties.Add("Generator_UserColumnName", "Trip.COID.Code");
                base.Columns.Add(this._columnTrip_COID_Code);
                this._columnTrip_COID_Name = new global::System.Data.DataColumn("Trip.COID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_COID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_COID_Name");
                this._columnTrip_COID_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.COID.Name");
                base.Columns.Add(this._columnTrip_COID_Name);
                this._columnTrip_EmpID_Code = new global::System.Data.DataColumn("Trip.EmpID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_EmpID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_EmpID_Code");
                this._columnTrip_EmpID_Code.ExtendedProperties.Add("Generator_UserColumnName", "Trip.EmpID.Code");
                base.Columns.Add(this._columnTrip_EmpID_Code);
                this._columnTrip_EmpID_Name = new global::System.Data.DataColumn("Trip.EmpID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_EmpID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_EmpID_Name");
                this._columnTrip_EmpID_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.EmpID.Name");
                base.Columns.Add(this._columnTrip_EmpID_Name);
                this._columnTrip_UID_Code = new global::System.Data.DataColumn("Trip.UID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_UID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_UID_Code");
                this._columnTrip_UID_Code.ExtendedProperties.Add("Generator_UserColumnName", "Trip.UID.Code");
                base.Columns.Add(this._columnTrip_UID_Code);
                this._columnTrip_UID_Name = new global::System.Data.DataColumn("Trip.UID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_UID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_UID_Name");
                this._columnTrip_UID_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.UID.Name");
                base.Columns.Add(this._columnTrip_UID_Name);
                this._columnTrip_MaterialId_Code = new global::System.Data.DataColumn("Trip.MaterialId.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MaterialId_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MaterialId_Code");
                this._columnTrip_MaterialId_Code.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MaterialId.Code");
                base.Columns.Add(this._columnTrip_MaterialId_Code);
                this._columnTrip_MaterialId_Name = new global::System.Data.DataColumn("Trip.MaterialId.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MaterialId_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MaterialId_Name");
                this._columnTrip_MaterialId_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MaterialId.Name");
                base.Columns.Add(this._columnTrip_MaterialId_Name);
                this._columnTripInvoice_Code = new global::System.Data.DataColumn("TripInvoice.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Code");
                this._columnTripInvoice_Code.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Code");
                base.Columns.Add(this._columnTripInvoice_Code);
                this._columnTripInvoice_Number = new global::System.Data.DataColumn("TripInvoice.Number", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Number.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Number");
                this._columnTripInvoice_Number.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Number");
                base.Columns.Add(this._columnTripInvoice_Number);
                this._columnTripInvoice_InvoiceDate = new global::System.Data.DataColumn("TripInvoice.InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_InvoiceDate.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_InvoiceDate");
                this._columnTripInvoice_InvoiceDate.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.InvoiceDate");
                base.Columns.Add(this._columnTripInvoice_InvoiceDate);
                this._columnTripInvoice_Note = new global::System.Data.DataColumn("TripInvoice.Note", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Note.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Note");
                this._columnTripInvoice_Note.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Note");
                base.Columns.Add(this._columnTripInvoice_Note);
                this._columnTripInvoice_Customer_MNo = new global::System.Data.DataColumn("TripInvoice.Customer.MNo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Customer_MNo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Customer_MNo");
                this._columnTripInvoice_Customer_MNo.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Customer.MNo");
                base.Columns.Add(this._columnTripInvoice_Customer_MNo);
                this._columnTripInvoice_Customer_Phone = new global::System.Data.DataColumn("TripInvoice.Customer.Phone", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Customer_Phone.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Customer_Phone");
                this._columnTripInvoice_Customer_Phone.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Customer.Phone");
                base.Columns.Add(this._columnTripInvoice_Customer_Phone);
                this._columnTripInvoice_Customer_Address = new global::System.Data.DataColumn("TripInvoice.Customer.Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Customer_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Customer_Address");
                this._columnTripInvoice_Customer_Address.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Customer.Address");
                base.Columns.Add(this._columnTripInvoice_Customer_Address);
                this._columnTripInvoice_Customer_Site = new global::System.Data.DataColumn("TripInvoice.Customer.Site", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Customer_Site.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Customer_Site");
                this._columnTripInvoice_Customer_Site.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Customer.Site");
                base.Columns.Add(this._columnTripInvoice_Customer_Site);
                this._columnTripInvoice_Customer_Tawn = new global::System.Data.DataColumn("TripInvoice.Customer.Tawn", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Customer_Tawn.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Customer_Tawn");
                this._columnTripInvoice_Customer_Tawn.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Customer.Tawn");
                base.Columns.Add(this._columnTripInvoice_Customer_Tawn);
                this._columnTripInvoice_Customer_Fax = new global::System.Data.DataColumn("TripInvoice.Customer.Fax", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Customer_Fax.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Customer_Fax");
                this._columnTripInvoice_Customer_Fax.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Customer.Fax");
                base.Columns.Add(this._columnTripInvoice_Customer_Fax);
                this._columnTripInvoice_Customer_EMail = new global::System.Data.DataColumn("TripInvoice.Customer.EMail", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Customer_EMail.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Customer_EMail");
                this._columnTripInvoice_Customer_EMail.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Customer.EMail");
                base.Columns.Add(this._columnTripInvoice_Customer_EMail);
                this._columnTripInvoice_Customer_Code = new global::System.Data.DataColumn("TripInvoice.Customer.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Customer_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Customer_Code");
                this._columnTripInvoice_Customer_Code.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Customer.Code");
                base.Columns.Add(this._columnTripInvoice_Customer_Code);
                this._columnTripInvoice_Customer_Name = new global::System.Data.DataColumn("TripInvoice.Customer.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_Customer_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_Customer_Name");
                this._columnTripInvoice_Customer_Name.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.Customer.Name");
                base.Columns.Add(this._columnTripInvoice_Customer_Name);
                this._columnTripInvoice_SaleInvoice_INum = new global::System.Data.DataColumn("TripInvoice.SaleInvoice.INum", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_SaleInvoice_INum.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_SaleInvoice_INum");
                this._columnTripInvoice_SaleInvoice_INum.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.SaleInvoice.INum");
                base.Columns.Add(this._columnTripInvoice_SaleInvoice_INum);
                this._columnTripInvoice_SaleInvoice_IDate = new global::System.Data.DataColumn("TripInvoice.SaleInvoice.IDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_SaleInvoice_IDate.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_SaleInvoice_IDate");
                this._columnTripInvoice_SaleInvoice_IDate.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.SaleInvoice.IDate");
                base.Columns.Add(this._columnTripInvoice_SaleInvoice_IDate);
                this._columnTripInvoice_SaleInvoice_IDoc = new global::System.Data.DataColumn("TripInvoice.SaleInvoice.IDoc", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_SaleInvoice_IDoc.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_SaleInvoice_IDoc");
                this._columnTripInvoice_SaleInvoice_IDoc.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.SaleInvoice.IDoc");
                base.Columns.Add(this._columnTripInvoice_SaleInvoice_IDoc);
                this._columnTripInvoice_SaleInvoice_HowBill = new global::System.Data.DataColumn("TripInvoice.SaleInvoice.HowBill", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_SaleInvoice_HowBill.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_SaleInvoice_HowBill");
                this._columnTripInvoice_SaleInvoice_HowBill.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.SaleInvoice.HowBill");
                base.Columns.Add(this._columnTripInvoice_SaleInvoice_HowBill);
                this._columnTripInvoice_SaleInvoice_MatTotal = new global::System.Data.DataColumn("TripInvoice.SaleInvoice.MatTotal", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_SaleInvoice_MatTotal.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_SaleInvoice_MatTotal");
                this._columnTripInvoice_SaleInvoice_MatTotal.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.SaleInvoice.MatTotal");
                base.Columns.Add(this._columnTripInvoice_SaleInvoice_MatTotal);
                this._columnTripInvoice_SaleInvoice_MatCnt = new global::System.Data.DataColumn("TripInvoice.SaleInvoice.MatCnt", typeof(double), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_SaleInvoice_MatCnt.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_SaleInvoice_MatCnt");
                this._columnTripInvoice_SaleInvoice_MatCnt.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.SaleInvoice.MatCnt");
                base.Columns.Add(this._columnTripInvoice_SaleInvoice_MatCnt);
                this._columnTripInvoice_SaleInvoice_Total = new global::System.Data.DataColumn("TripInvoice.SaleInvoice.Total", typeof(double), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_SaleInvoice_Total.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_SaleInvoice_Total");
                this._columnTripInvoice_SaleInvoice_Total.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.SaleInvoice.Total");
                base.Columns.Add(this._columnTripInvoice_SaleInvoice_Total);
                this._columnTripInvoice_SaleInvoice_UserName = new global::System.Data.DataColumn("TripInvoice.SaleInvoice.UserName", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripInvoice_SaleInvoice_UserName.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripInvoice_SaleInvoice_UserName");
                this._columnTripInvoice_SaleInvoice_UserName.ExtendedProperties.Add("Generator_UserColumnName", "TripInvoice.SaleInvoice.UserName");
                base.Columns.Add(this._columnTripInvoice_SaleInvoice_UserName);
                this._columnTrip_EmpID_Num = new global::System.Data.DataColumn("Trip.EmpID.Num", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_EmpID_Num.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_EmpID_Num");
                this._columnTrip_EmpID_Num.ExtendedProperties.Add("Generator_UserColumnName", "Trip.EmpID.Num");
                base.Columns.Add(this._columnTrip_EmpID_Num);
                this._columnTrip_MatMovesNote = new global::System.Data.DataColumn("Trip.MatMovesNote", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_MatMovesNote.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_MatMovesNote");
                this._columnTrip_MatMovesNote.ExtendedProperties.Add("Generator_UserColumnName", "Trip.MatMovesNote");
                base.Columns.Add(this._columnTrip_MatMovesNote);
                this._columnTrip_TripStatus = new global::System.Data.DataColumn("Trip.TripStatus", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_TripStatus.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_TripStatus");
                this._columnTrip_TripStatus.ExtendedProperties.Add("Generator_UserColumnName", "Trip.TripStatus");
                base.Columns.Add(this._columnTrip_TripStatus);
                this._columnTrip_Project_Code = new global::System.Data.DataColumn("Trip.Project.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Project_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Project_Code");
                this._columnTrip_Project_Code.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Project.Code");
                base.Columns.Add(this._columnTrip_Project_Code);
                this._columnTrip_Project_Name = new global::System.Data.DataColumn("Trip.Project.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Project_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Project_Name");
                this._columnTrip_Project_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Project.Name");
                base.Columns.Add(this._columnTrip_Project_Name);
                this._columnTrip_Project_Number = new global::System.Data.DataColumn("Trip.Project.Number", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Project_Number.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Project_Number");
                this._columnTrip_Project_Number.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Project.Number");
                base.Columns.Add(this._columnTrip_Project_Number);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnCustomPropertyXml.MaxLength = 2147483647;
                this._columnTrip_Code.Caption = "Trip";
                this._columnTrip_Number.Caption = "Trip.Name";
                this._columnTrip_TripDate.Caption = "Trip.Name";
                this._columnTrip_Quantity.Caption = "Trip.Name";
                this._columnTrip_TripPrice.Caption = "Trip.Name";
                this._columnTrip_DriverPrice.Caption = "Trip.Name";
                this._columnTrip_TotalDriverPrice.Caption = "Trip.Name";
                this._columnTrip_RegionFrom_Num.Caption = "RegionFrom.Num";
                this._columnTrip_RegionFrom_Name.Caption = "RegionFrom.Name";
                this._columnTrip_RegionTo_Num.Caption = "RegionTo.Num";
                this._columnTrip_RegionTo_Name.Caption = "RegionTo.Name";
                this._columnTrip_Account_ANo.Caption = "Account.ANo";
                this._columnTrip_Account_Code.Caption = "Account.Code";
                this._columnTrip_Account_Name.Caption = "Account.Name";
                this._columnTrip_TotalBillPrice.Caption = "Trip.Name";
                this._columnTrip_Note.Caption = "Trip.Name";
                this._columnTrip_IsPosted.Caption = "Trip.Name";
                this._columnTrip_InvoiceNumber.Caption = "Trip.Name";
                this._columnTrip_MID_Code.Caption = "Trip.Name";
                this._columnTrip_MID_EMail.Caption = "MID.Phone";
                this._columnTrip_MID_Address.Caption = "MID.Phone";
                this._columnTrip_MID_Fax.Caption = "MID.Phone";
                this._columnTrip_MID_Site.Caption = "MID.Phone";
                this._columnTrip_MID_Tawn.Caption = "MID.Phone";
                this._columnTrip_MID_Phone.Caption = "MID.Phone";
                this._columnTrip_MID_Name.Caption = "Trip.Name22";
                this._columnTrip_COID_Code.Caption = "Trip.Name";
                this._columnTrip_COID_Name.Caption = "Trip.Name22";
                this._columnTrip_EmpID_Code.Caption = "Trip.Name22";
                this._columnTrip_EmpID_Name.Caption = "Trip.Name";
                this._columnTrip_UID_Code.Caption = "Trip.Name22";
                this._columnTrip_UID_Name.Caption = "Trip.Name22";
                this._columnTrip_MaterialId_Code.Caption = "Trip.Name22";
                this._columnTrip_MaterialId_Name.Caption = "Trip.Name22";
                this._columnTripInvoice_Code.Caption = "TripInvoice";
                this._columnTripInvoice_Number.Caption = "Number";
                this._columnTripInvoice_InvoiceDate.Caption = "InvoiceDate";
                this._columnTripInvoice_Note.Caption = "Note";
                this._columnTripInvoice_Note.MaxLength = 500;
                this._columnTripInvoice_Customer_MNo.Caption = "Customer";
                this._columnTripInvoice_Customer_Phone.Caption = "Customer";
                this._columnTripInvoice_Customer_Address.Caption = "Customer";
                this._columnTripInvoice_Customer_Site.Caption = "Customer";
                this._columnTripInvoice_Customer_Tawn.Caption = "Customer.Code";
                this._columnTripInvoice_Customer_Fax.Caption = "Customer.Code";
                this._columnTripInvoice_Customer_EMail.Caption = "Customer.Code";
                this._columnTripInvoice_Customer_Code.Caption = "Customer.Code";
                this._columnTripInvoice_Customer_Name.Caption = "Customer.Name";
                this._columnTripInvoice_SaleInvoice_INum.Caption = "SaleInvoice";
                this._columnTripInvoice_SaleInvoice_IDate.Caption = "SaleInvoice.IDate";
                this._columnTripInvoice_SaleInvoice_IDoc.Caption = "SaleInvoice.IDoc";
                this._columnTripInvoice_SaleInvoice_HowBill.Caption = "SaleInvoice.HowBill";
                this._columnTripInvoice_SaleInvoice_MatTotal.Caption = "SaleInvoice.MatTotal";
                this._columnTripInvoice_SaleInvoice_MatCnt.Caption = "SaleInvoice.MatCnt";
                this._columnTripInvoice_SaleInvoice_Total.Caption = "SaleInvoice.Total";
                this._columnTripInvoice_SaleInvoice_UserName.Caption = "DataColumn1";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportsData.GetTypedDataSetSchema(xs);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TripInvoiceDetailsVORow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TripInvoiceDetailsVORow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TripInvoiceVODataTable : global::System.Data.TypedTableBase<TripInvoiceVORow> {
            
            private global::System.Data.DataColumn columnId, columnCode, columnNumber, columnInvoiceDate, columnNote, columnTripPriceSum,
                    columnDriverPriceSum, columnBillPriceSum, _columnCustomer_MNo, _columnCustomer_Code, _columnCustomer_Name,
                    _columnCustomer_Phone, _columnCustomer_EMail, _columnCustomer_Address, _columnCustomer_Fax, _columnCustomer_Site,
                    _columnCustomer_Tawn, _columnSaleInvoice_INum, _columnSaleInvoice_IDate, _columnSaleInvoice_IDoc,
                    _columnSaleInvoice_HowBill, _columnSaleInvoice_MatTotal, _columnSaleInvoice_MatCnt, _columnSaleInvoice_Total,
                    _columnSaleInvoice_UserName, _columnAccount_ANo, _columnAccount_Code, _columnAccount_Name;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripInvoiceVODataTable() {
                this.TableName = "TripInvoiceVO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnInvoiceDate = new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDate);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                // TripPriceSum comes before DriverPriceSum and BillPriceSum: reading it refills them.
                this.columnTripPriceSum = new global::System.Data.DataColumn("TripPriceSum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTripPriceSum);
                this.columnDriverPriceSum = new global::System.Data.DataColumn("DriverPriceSum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverPriceSum);
                this.columnBillPriceSum = new global::System.Data.DataColumn("BillPriceSum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillPriceSum);
                this._columnCustomer_MNo = new global::System.Data.DataColumn("Customer.MNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_MNo);
                this._columnCustomer_Code = new global::System.Data.DataColumn("Customer.Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_Code);
                this._columnCustomer_Name = new global::System.Data.DataColumn("Customer.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_Name);
                this._columnCustomer_Phone = new global::System.Data.DataColumn("Customer.Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_Phone);
                this._columnCustomer_EMail = new global::System.Data.DataColumn("Customer.EMail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_EMail);
                this._columnCustomer_Address = new global::System.Data.DataColumn("Customer.Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_Address);
                this._columnCustomer_Fax = new global::System.Data.DataColumn("Customer.Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_Fax);
                this._columnCustomer_Site = new global::System.Data.DataColumn("Customer.Site", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_Site);
                this._columnCustomer_Tawn = new global::System.Data.DataColumn("Customer.Tawn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_Tawn);
                this._columnSaleInvoice_INum = new global::System.Data.DataColumn("SaleInvoice.INum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnSaleInvoice_INum);
                this._columnSaleInvoice_IDate = new global::System.Data.DataColumn("SaleInvoice.IDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnSaleInvoice_IDate);
                this._columnSaleInvoice_IDoc = new global::System.Data.DataColumn("SaleInvoice.IDoc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnSaleInvoice_IDoc);
                this._columnSaleInvoice_HowBill = new global::System.Data.DataColumn("SaleInvoice.HowBill", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnSaleInvoice_HowBill);
                this._columnSaleInvoice_MatTotal = new global::System.Data.DataColumn("SaleInvoice.MatTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnSaleInvoice_MatTotal);
                this._columnSaleInvoice_MatCnt = new global::System.Data.DataColumn("SaleInvoice.MatCnt", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnSaleInvoice_MatCnt);
                this._columnSaleInvoice_Total = new global::System.Data.DataColumn("SaleInvoice.Total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnSaleInvoice_Total);
                this._columnSaleInvoice_UserName = new global::System.Data.DataColumn("SaleInvoice.UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnSaleInvoice_UserName);
                this._columnAccount_ANo = new global::System.Data.DataColumn("Account.ANo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnAccount_ANo);
                this._columnAccount_Code = new global::System.Data.DataColumn("Account.Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnAccount_Code);
                this._columnAccount_Name = new global::System.Data.DataColumn("Account.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnAccount_Name);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TripInvoiceVORow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TripInvoiceVORow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TripSearchOptionDataTable : global::System.Data.TypedTableBase<TripSearchOptionRow> {
            
            private global::System.Data.DataColumn columnFrom, columnTo, columnCode, columnFromCode, columnToCode, _columnCar_Name,
                    _columnCustomer_Name, _columnAccount_Name, _columnEmployee_Name, _columnTrip_Name, _columnProject_Name,
                    _columnRegionFrom_Name, _columnRegionTo_Name, _columnProperty_Name, columnTripStatus, columnInvoicePostStatus,
                    columnisAccountPosted, columnOrderBy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripSearchOptionDataTable() {
                this.TableName = "TripSearchOption";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnFrom = new global::System.Data.DataColumn("From", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrom);
                this.columnTo = new global::System.Data.DataColumn("To", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTo);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnFromCode = new global::System.Data.DataColumn("FromCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromCode);
                this.columnToCode = new global::System.Data.DataColumn("ToCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToCode);
                this._columnCar_Name = new global::System.Data.DataColumn("Car.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCar_Name);
                this._columnCustomer_Name = new global::System.Data.DataColumn("Customer.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnCustomer_Name);
                this._columnAccount_Name = new global::System.Data.DataColumn("Account.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnAccount_Name);
                this._columnEmployee_Name = new global::System.Data.DataColumn("Employee.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnEmployee_Name);
                this._columnTrip_Name = new global::System.Data.DataColumn("Trip.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnTrip_Name);
                this._columnProject_Name = new global::System.Data.DataColumn("Project.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnProject_Name);
                this._columnRegionFrom_Name = new global::System.Data.DataColumn("RegionFrom.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnRegionFrom_Name);
                this._columnRegionTo_Name = new global::System.Data.DataColumn("RegionTo.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnRegionTo_Name);
                this._columnProperty_Name = new global::System.Data.DataColumn("Property.Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._columnProperty_Name);
                this.columnTripStatus = new global::System.Data.DataColumn("TripStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTripStatus);
                this.columnInvoicePostStatus = new global::System.Data.DataColumn("InvoicePostStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoicePostStatus);
                this.columnisAccountPosted = new global::System.Data.DataColumn("isAccountPosted", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisAccountPosted);
                this.columnOrderBy = new global::System.Data.DataColumn("OrderBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderBy);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TripSearchOptionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TripSearchOptionRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TripVORow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal TripVORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TripInvoiceVORow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal TripInvoiceVORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TripInvoiceDetailsVORow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal TripInvoiceDetailsVORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TripSearchOptionRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal TripSearchOptionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public class TripVORowChangeEvent : global::System.EventArgs {
            
            private TripVORow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripVORowChangeEvent(TripVORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TripVORow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591

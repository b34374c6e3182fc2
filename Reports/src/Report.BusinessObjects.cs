/*
 * Describes the shape of a statement data source for a Stimulsoft report as a tree of business
 * objects with typed, read-only accessors. Constructing the root container builds the whole tree.
 * Each constructor creates its child objects, gives each child its column list, adds it to the
 * inherited BusinessObjects collection and keeps a public field pointing at that same child. The
 * root holds Inbag and CurrencyList. Inbag holds FlatBarCode, and CurrencyList holds NotesList and
 * BatchList. Every property looks up its value through the object's string indexer by column name,
 * passes it through StiReport.ChangeType and casts the result to the declared type.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Json.Linq;
    using Stimulsoft.Report;
    using Stimulsoft.Report.CodeDom;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.Table;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Xml.Schema;
    
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region  Dictionary Fields
        
        /// <summary>
        /// Root of the tree. It is the only object here whose first base argument is
        /// "DataContainers"; every nested object passes an empty string in that position. Its
        /// constructor is the single entry point that assembles all five objects.
        /// </summary>
        public class StatementReportContanerBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
        {
            
            /// <summary>
            /// Refers to the same instance that the constructor adds to BusinessObjects, so
            /// reaching Inbag through this field or through the collection gives one object, not a
            /// copy.
            /// </summary>
            public Reports.Report.StatementReportContanerBusinessObject.InbagBusinessObject Inbag;
            /// <summary>
            /// Like Inbag, this refers to the very instance registered in BusinessObjects, so
            /// changes made through either path are visible through the other.
            /// </summary>
            public Reports.Report.StatementReportContanerBusinessObject.CurrencyListBusinessObject CurrencyList;
            /// <summary>
            /// The base call passes a category, then the same text twice, then a fixed identifier
            /// string. Nested objects follow the same pattern with their own name and identifier.
            /// </summary>
            public StatementReportContanerBusinessObject() : 
                    base("DataContainers", "StatementReportContaner", "StatementReportContaner", "1162c9dc2f754e82bba7a9b4f8698c42")
            {
                // Constructing InbagBusinessObject also runs its own constructor, which creates
                // and registers FlatBarCode. The Inbag subtree is therefore complete before its
                // columns are added and it is attached below.
                this.Inbag = new Reports.Report.StatementReportContanerBusinessObject.InbagBusinessObject();
                // Declares 27 columns, one for each property of InbagBusinessObject. Every column
                // repeats one string three times and names a type that matches its property's
                // getter; for example, ClientAccountMFO is int here and is read back as int.
                // Renaming or retyping a column means changing the matching property in the same
                // way, because the getter looks up the value by this exact string and unboxes to
                // this exact type.
                this.Inbag.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BagNumber", "BagNumber", "BagNumber", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BagFormationDate", "BagFormationDate", "BagFormationDate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Plomba1", "Plomba1", "Plomba1", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Plomba2", "Plomba2", "Plomba2", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("InkassPoint", "InkassPoint", "InkassPoint", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PointCode", "PointCode", "PointCode", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("InkassService", "InkassService", "InkassService", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClientName", "ClientName", "ClientName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClientCode", "ClientCode", "ClientCode", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BankName", "BankName", "BankName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Sum", "Sum", "Sum", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DebetAccount", "DebetAccount", "DebetAccount", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClientAccount", "ClientAccount", "ClientAccount", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AccountString", "AccountString", "AccountString", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClientAccountMFO", "ClientAccountMFO", "ClientAccountMFO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClientAccountBankName", "ClientAccountBankName", "ClientAccountBankName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BagCreator", "BagCreator", "BagCreator", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("MatrixBarCode", "MatrixBarCode", "MatrixBarCode", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BarCodeType", "BarCodeType", "BarCodeType", typeof(short)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CurRatesInBarCode", "CurRatesInBarCode", "CurRatesInBarCode", typeof(bool)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ShortClientName", "ShortClientName", "ShortClientName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Logo", "Logo", "Logo", typeof(System.Drawing.Image)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IsUnit", "IsUnit", "IsUnit", typeof(bool)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IsBag", "IsBag", "IsBag", typeof(bool)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IsSealPackage", "IsSealPackage", "IsSealPackage", typeof(bool)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClientMFO", "ClientMFO", "ClientMFO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ClientBankName", "ClientBankName", "ClientBankName", typeof(string))});
                // Attaches Inbag to the root. Because this is the same object held by the Inbag
                // field, columns added through either reference belong to one list.
                base.BusinessObjects.Add(this.Inbag);
                // Its constructor first builds NotesList and BatchList, so the CurrencyList
                // subtree already has both children when it is attached.
                this.CurrencyList = new Reports.Report.StatementReportContanerBusinessObject.CurrencyListBusinessObject();
                // Declares 11 columns matching the 11 properties of CurrencyListBusinessObject.
                // Sum and DebetAccount also appear on Inbag, but each object resolves names
                // against its own record, so the two pairs do not clash.
                this.CurrencyList.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Code", "Code", "Code", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Sum", "Sum", "Sum", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SumToString", "SumToString", "SumToString", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NumericCode", "NumericCode", "NumericCode", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Rate", "Rate", "Rate", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SumRate", "SumRate", "SumRate", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Account", "Account", "Account", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DebetAccount", "DebetAccount", "DebetAccount", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SumTitle", "SumTitle", "SumTitle", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("HasExchange", "HasExchange", "HasExchange", typeof(bool)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("HasBankNotes", "HasBankNotes", "HasBankNotes", typeof(bool))});
                // Added after Inbag, so the root's BusinessObjects lists Inbag first and
                // CurrencyList second.
                base.BusinessObjects.Add(this.CurrencyList);
            }
            
            /// <summary>
            /// Middle node with 27 typed properties and one child, FlatBarCode. Its columns are not
            /// set in its own constructor; the container's constructor adds them after creating it.
            /// An InbagBusinessObject constructed directly therefore starts with only its
            /// FlatBarCode child and no columns of its own.
            /// </summary>
            public class InbagBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
            {
                
                /// <summary>
                /// Same instance as the one added to BusinessObjects in the constructor below.
                /// </summary>
                public Reports.Report.StatementReportContanerBusinessObject.InbagBusinessObject.FlatBarCodeBusinessObject FlatBarCode;
                public InbagBusinessObject() : 
                        base("", "Inbag", "Inbag", "83bee9c2bf73444aba86f1a3315216ec")
                {
                    // FlatBarCode is a leaf: its constructor does no work, so the column list
                    // added here is all it gets.
                    this.FlatBarCode = new Reports.Report.StatementReportContanerBusinessObject.InbagBusinessObject.FlatBarCodeBusinessObject();
                    // Its one string column, Data, is the name read by
                    // FlatBarCodeBusinessObject.Data.
                    this.FlatBarCode.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                            new Stimulsoft.Report.Dictionary.StiDataColumn("Data", "Data", "Data", typeof(string))});
                    // Registration happens inside the Inbag constructor, so every Inbag created
                    // this way carries a FlatBarCode child.
                    base.BusinessObjects.Add(this.FlatBarCode);
                }
                
                /// <summary>
                /// All getters in this file share one pattern. The indexer looks up the current
                /// value by column name, ChangeType is asked for the declared type with true as its
                /// third argument, and the result is cast. Here the cast is to a reference type, so
                /// a null result passes through as null.
                /// </summary>
                public virtual string BagNumber
                {
                    get
                    {
                        // The indexer key must match the column name added in the container's
                        // constructor exactly, including case.
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BagNumber"], typeof(string), true)));
                    }
                }
                
                /// <summary>
                /// The cast to DateTime is an unboxing, so it succeeds only when ChangeType returns
                /// a boxed DateTime. A null result would make this cast throw rather than return a
                /// default date.
                /// </summary>
                public virtual System.DateTime BagFormationDate
                {
                    get
                    {
                        return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["BagFormationDate"], typeof(System.DateTime), true)));
                    }
                }
                
                /// <summary>
                /// Reads its own string column and is independent of Plomba2; nothing here relates
                /// the two values.
                /// </summary>
                public virtual string Plomba1
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Plomba1"], typeof(string), true)));
                    }
                }
                
                /// <summary>
                /// Second string column of the same kind as Plomba1, read separately by name.
                /// </summary>
                public virtual string Plomba2
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Plomba2"], typeof(string), true)));
                    }
                }
                
                public virtual string InkassPoint
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["InkassPoint"], typeof(string), true)));
                    }
                }
                
                public virtual string PointCode
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PointCode"], typeof(string), true)));
                    }
                }
                
                public virtual string InkassService
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["InkassService"], typeof(string), true)));
                    }
                }
                
                public virtual string ClientName
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ClientName"], typeof(string), true)));
                    }
                }
                
                public virtual string ClientCode
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ClientCode"], typeof(string), true)));
                    }
                }
                
                public virtual string BankName
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BankName"], typeof(string), true)));
                    }
                }
                
                /// <summary>
                /// Unboxes to decimal, so ChangeType must return a boxed decimal, for example
                /// 1250.00m, which comes back as 1250.00. The Sum properties on CurrencyList,
                /// NotesList and BatchList read their own records, not this one.
                /// </summary>
                public virtual decimal Sum
                {
                    get
                    {
                        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Sum"], typeof(decimal), true)));
                    }
                }
                
                public virtual string DebetAccount
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DebetAccount"], typeof(string), true)));
                    }
                }
                
                public virtual string ClientAccount
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ClientAccount"], typeof(string), true)));
                    }
                }
                
                public virtual string AccountString
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["AccountString"], typeof(string), true)));
                    }
                }
                
                /// <summary>
                /// Stored as int, so it holds a whole number only; it is a separate column from
                /// ClientMFO below.
                /// </summary>
                public virtual int ClientAccountMFO
                {
                    get
                    {
                        return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ClientAccountMFO"], typeof(int), true)));
                    }
                }
                
                public virtual string ClientAccountBankName
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ClientAccountBankName"], typeof(string), true)));
                    }
                }
                
                public virtual string BagCreator
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BagCreator"], typeof(string), true)));
                    }
                }
                
                public virtual string MatrixBarCode
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MatrixBarCode"], typeof(string), true)));
                    }
                }
                
                /// <summary>
                /// Unboxing requires the exact type, so the typeof(short) argument and the (short)
                /// cast must stay the same. A boxed int such as 2 would not unbox to short
                /// directly, which is why the value goes through ChangeType first.
                /// </summary>
                public virtual short BarCodeType
                {
                    get
                    {
                        return ((short)(Stimulsoft.Report.StiReport.ChangeType(this["BarCodeType"], typeof(short), true)));
                    }
                }
                
                /// <summary>
                /// Read as its own bool column; nothing in this class checks it against
                /// MatrixBarCode or BarCodeType.
                /// </summary>
                public virtual bool CurRatesInBarCode
                {
                    get
                    {
                        return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["CurRatesInBarCode"], typeof(bool), true)));
                    }
                }
                
                public virtual string ShortClientName
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ShortClientName"], typeof(string), true)));
                    }
                }
                
                /// <summary>
                /// Image is a reference type, so a null result from ChangeType passes the cast and
                /// the property returns null.
                /// </summary>
                public virtual System.Drawing.Image Logo
                {
                    get
                    {
                        return ((System.Drawing.Image)(Stimulsoft.Report.StiReport.ChangeType(this["Logo"], typeof(System.Drawing.Image), true)));
                    }
                }
                
                /// <summary>
                /// IsUnit, IsBag and IsSealPackage are three separate bool columns. Nothing in this
                /// class requires that only one of them be true.
                /// </summary>
                public virtual bool IsUnit
                {
                    get
                    {
                        return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["IsUnit"], typeof(bool), true)));
                    }
                }
                
                public virtual bool IsBag
                {
                    get
                    {
                        return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["IsBag"], typeof(bool), true)));
                    }
                }
                
                public virtual bool IsSealPackage
                {
                    get
                    {
                        return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["IsSealPackage"], typeof(bool), true)));
                    }
                }
                
                /// <summary>
                /// A separate int column from ClientAccountMFO; the two are never compared or
                /// merged here.
                /// </summary>
                public virtual int ClientMFO
                {
                    get
                    {
                        return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ClientMFO"], typeof(int), true)));
                    }
                }
                
                public virtual string ClientBankName
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ClientBankName"], typeof(string), true)));
                    }
                }
                
                /// <summary>
                /// Leaf object with one property. Its constructor adds no columns, so the Data
                /// column exists only when Inbag's constructor creates it and calls AddRange.
                /// </summary>
                public class FlatBarCodeBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
                {
                    
                    public FlatBarCodeBusinessObject() : 
                            base("", "FlatBarCode", "FlatBarCode", "4a5c34d379444a768d23bf206c4d2d5b")
                    {
                    }
                    
                    /// <summary>
                    /// Reads the Data column declared by Inbag's constructor, through the same
                    /// indexer, ChangeType and cast pattern.
                    /// </summary>
                    public virtual string Data
                    {
                        get
                        {
                            return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Data"], typeof(string), true)));
                        }
                    }
                }
            }
            
            /// <summary>
            /// Middle node with 11 properties and two leaf children, NotesList and BatchList. Both
            /// children are created and registered in its constructor, while its own columns come
            /// from the container's constructor.
            /// </summary>
            public class CurrencyListBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
            {
                
                /// <summary>
                /// Same instance as the NotesList entry added to BusinessObjects in the
                /// constructor.
                /// </summary>
                public Reports.Report.StatementReportContanerBusinessObject.CurrencyListBusinessObject.NotesListBusinessObject NotesList;
                
                /// <summary>
                /// Same instance as the BatchList entry added to BusinessObjects in the
                /// constructor.
                /// </summary>
                public Reports.Report.StatementReportContanerBusinessObject.CurrencyListBusinessObject.BatchListBusinessObject BatchList;
                public CurrencyListBusinessObject() : 
                        base("", "CurrencyList", "CurrencyList", "5ffa9dee7a304c3f8158e6b04954f9ac")
                {
                    // NotesList's constructor does no work, so the four columns added next are its
                    // whole schema.
                    this.NotesList = new Reports.Report.StatementReportContanerBusinessObject.CurrencyListBusinessObject.NotesListBusinessObject();
                    // Four columns: Nominal and Sum as decimal, Value as int and IsExchange as
                    // bool. They match the four properties of NotesListBusinessObject.
                    this.NotesList.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                            new Stimulsoft.Report.Dictionary.StiDataColumn("Nominal", "Nominal", "Nominal", typeof(decimal)),
                            new Stimulsoft.Report.Dictionary.StiDataColumn("IsExchange", "IsExchange", "IsExchange", typeof(bool)),
                            new Stimulsoft.Report.Dictionary.StiDataColumn("Value", "Value", "Value", typeof(int)),
                            new Stimulsoft.Report.Dictionary.StiDataColumn("Sum", "Sum", "Sum", typeof(decimal))});
                    // Added before BatchList, so CurrencyList's BusinessObjects lists NotesList
                    // first.
                    base.BusinessObjects.Add(this.NotesList);
                    // BatchList is also a leaf whose schema comes only from the AddRange call that
                    // follows.
                    this.BatchList = new Reports.Report.StatementReportContanerBusinessObject.CurrencyListBusinessObject.BatchListBusinessObject();
                    // Six columns matching BatchListBusinessObject's six properties. Its BankName
                    // and Sum are read from its own record and are independent of the same names
                    // on Inbag and CurrencyList.
                    this.BatchList.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                            new Stimulsoft.Report.Dictionary.StiDataColumn("Sum", "Sum", "Sum", typeof(decimal)),
                            new Stimulsoft.Report.Dictionary.StiDataColumn("Account", "Account", "Account", typeof(string)),
                            new Stimulsoft.Report.Dictionary.StiDataColumn("MFO", "MFO", "MFO", typeof(int)),
                            new Stimulsoft.Report.Dictionary.StiDataColumn("BankName", "BankName", "BankName", typeof(string)),
                            new Stimulsoft.Report.Dictionary.StiDataColumn("Sko", "Sko", "Sko", typeof(int)),
                            new Stimulsoft.Report.Dictionary.StiDataColumn("IsSystem", "IsSystem", "IsSystem", typeof(bool))});
                    // Second child of CurrencyList, registered after NotesList.
                    base.BusinessObjects.Add(this.BatchList);
                }
                
                /// <summary>
                /// Code is a string and NumericCode is a separate int column; this class does not
                /// convert one into the other.
                /// </summary>
                public virtual string Code
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Code"], typeof(string), true)));
                    }
                }
                
                public virtual decimal Sum
                {
                    get
                    {
                        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Sum"], typeof(decimal), true)));
                    }
                }
                
                /// <summary>
                /// A stored string column. The getter does not format it from Sum; it returns
                /// whatever the indexer supplies after conversion.
                /// </summary>
                public virtual string SumToString
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SumToString"], typeof(string), true)));
                    }
                }
                
                public virtual int NumericCode
                {
                    get
                    {
                        return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NumericCode"], typeof(int), true)));
                    }
                }
                
                /// <summary>
                /// Rate and SumRate are both stored decimal columns. SumRate is not computed here
                /// from Sum and Rate, so any relation between them depends on the data supplied.
                /// </summary>
                public virtual decimal Rate
                {
                    get
                    {
                        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Rate"], typeof(decimal), true)));
                    }
                }
                
                public virtual decimal SumRate
                {
                    get
                    {
                        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SumRate"], typeof(decimal), true)));
                    }
                }
                
                public virtual string Account
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Account"], typeof(string), true)));
                    }
                }
                
                public virtual string DebetAccount
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DebetAccount"], typeof(string), true)));
                    }
                }
                
                public virtual string SumTitle
                {
                    get
                    {
                        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SumTitle"], typeof(string), true)));
                    }
                }
                
                /// <summary>
                /// A stored flag. It is not derived from the IsExchange values of NotesList rows.
                /// </summary>
                public virtual bool HasExchange
                {
                    get
                    {
                        return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["HasExchange"], typeof(bool), true)));
                    }
                }
                
                /// <summary>
                /// A stored flag, not computed from whether NotesList has any rows.
                /// </summary>
                public virtual bool HasBankNotes
                {
                    get
                    {
                        return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["HasBankNotes"], typeof(bool), true)));
                    }
                }
                
                /// <summary>
                /// Leaf object whose four columns come from CurrencyList's constructor; created
                /// directly, it has none.
                /// </summary>
                public class NotesListBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
                {
                    
                    public NotesListBusinessObject() : 
                            base("", "NotesList", "NotesList", "a1005fa43f76433e8ccf4ee45b33d69e")
                    {
                    }
                    
                    /// <summary>
                    /// Decimal, so the unboxing cast needs a boxed decimal such as 50m.
                    /// </summary>
                    public virtual decimal Nominal
                    {
                        get
                        {
                            return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Nominal"], typeof(decimal), true)));
                        }
                    }
                    
                    public virtual bool IsExchange
                    {
                        get
                        {
                            return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["IsExchange"], typeof(bool), true)));
                        }
                    }
                    
                    /// <summary>
                    /// An int column; the getter truncates nothing itself, it only unboxes what
                    /// ChangeType returns as int.
                    /// </summary>
                    public virtual int Value
                    {
                        get
                        {
                            return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["Value"], typeof(int), true)));
                        }
                    }
                    
                    /// <summary>
                    /// Stored independently. It is not calculated from Nominal and Value here; for
                    /// example, Nominal 50 and Value 3 do not force Sum to 150.
                    /// </summary>
                    public virtual decimal Sum
                    {
                        get
                        {
                            return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Sum"], typeof(decimal), true)));
                        }
                    }
                }
                
                /// <summary>
                /// Leaf object with six properties. Its columns exist only when CurrencyList's
                /// constructor adds them.
                /// </summary>
                public class BatchListBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
                {
                    
                    public BatchListBusinessObject() : 
                            base("", "BatchList", "BatchList", "cdc6d215305c409ba0b2217cbfade434")
                    {
                    }
                    
                    public virtual decimal Sum
                    {
                        get
                        {
                            return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Sum"], typeof(decimal), true)));
                        }
                    }
                    
                    public virtual string Account
                    {
                        get
                        {
                            return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Account"], typeof(string), true)));
                        }
                    }
                    
                    /// <summary>
                    /// An int column read the same way as the Inbag MFO fields but from this
                    /// object's own record.
                    /// </summary>
                    public virtual int MFO
                    {
                        get
                        {
                            return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["MFO"], typeof(int), true)));
                        }
                    }
                    
                    public virtual string BankName
                    {
                        get
                        {
                            return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BankName"], typeof(string), true)));
                        }
                    }
                    
                    /// <summary>
                    /// Another int column; unboxing needs ChangeType to return a boxed int.
                    /// </summary>
                    public virtual int Sko
                    {
                        get
                        {
                            return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["Sko"], typeof(int), true)));
                        }
                    }
                    
                    /// <summary>
                    /// A bool column read per record; this class attaches no behaviour to its
                    /// value.
                    /// </summary>
                    public virtual bool IsSystem
                    {
                        get
                        {
                            return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["IsSystem"], typeof(bool), true)));
                        }
                    }
                }
            }
        }
        #endregion
    }
}

using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Theologue
{
    [Serializable, ToolboxItem(true), DesignerCategory("code")]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("dsReportUser")]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [HelpKeyword("vs.data.DataSet")]
    public class dsReportUser : DataSet
    {
	    private BaseDataTable tableBase;

	    private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

	    [DebuggerNonUserCode]
	    public dsReportUser()
	    {
		    BeginInit();
		    InitClass();
		    CollectionChangeEventHandler value = SchemaChanged;
		    Tables.CollectionChanged += value;
		    Relations.CollectionChanged += value;
		    EndInit();
	    }

	    [DebuggerNonUserCode]
	    protected dsReportUser(SerializationInfo info, StreamingContext context) : base(info, context, false)
	    {
		    if (base.IsBinarySerialized(info, context))
		    {
			    InitVars(false);
			    CollectionChangeEventHandler value = SchemaChanged;
			    Tables.CollectionChanged += value;
			    Relations.CollectionChanged += value;
			    return;
		    }
		    string s = (string)info.GetValue("XmlSchema", typeof(string));
		    if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
		    {
			    DataSet dataSet = new DataSet();
			    dataSet.ReadXmlSchema(new XmlTextReader(new StringReader(s)));
			    if (dataSet.Tables["Base"] != null)
			    {
				    Tables.Add(new BaseDataTable(dataSet.Tables["Base"]));
			    }
			    base.DataSetName = dataSet.DataSetName;
			    base.Prefix = dataSet.Prefix;
			    base.Namespace = dataSet.Namespace;
			    base.Locale = dataSet.Locale;
			    base.CaseSensitive = dataSet.CaseSensitive;
			    base.EnforceConstraints = dataSet.EnforceConstraints;
			    Merge(dataSet, false, MissingSchemaAction.Add);
			    InitVars();
		    }
		    else
		    {
			    base.ReadXmlSchema(new XmlTextReader(new StringReader(s)));
		    }
		    base.GetSerializationData(info, context);
		    CollectionChangeEventHandler value2 = SchemaChanged;
		    Tables.CollectionChanged += value2;
		    Relations.CollectionChanged += value2;
	    }

	    [Browsable(false), DebuggerNonUserCode]
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	    public BaseDataTable Base
	    {
		    get
		    {
			    return tableBase;
		    }
	    }

	    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DebuggerNonUserCode]
	    public override SchemaSerializationMode SchemaSerializationMode
	    {
		    get
		    {
			    return _schemaSerializationMode;
		    }
		    set
		    {
			    _schemaSerializationMode = value;
		    }
	    }

	    [DebuggerNonUserCode, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	    public new DataTableCollection Tables
	    {
		    get
		    {
			    return base.Tables;
		    }
	    }

	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DebuggerNonUserCode]
	    public new DataRelationCollection Relations
	    {
		    get
		    {
			    return base.Relations;
		    }
	    }

	    [DebuggerNonUserCode]
	    protected override void InitializeDerivedDataSet()
	    {
		    BeginInit();
		    InitClass();
		    EndInit();
	    }

	    [DebuggerNonUserCode]
	    public override DataSet Clone()
	    {
		    dsReportUser dsReportUser = (dsReportUser)base.Clone();
		    dsReportUser.InitVars();
		    dsReportUser.SchemaSerializationMode = SchemaSerializationMode;
		    return dsReportUser;
	    }

	    [DebuggerNonUserCode]
	    protected override bool ShouldSerializeTables()
	    {
		    return false;
	    }

	    [DebuggerNonUserCode]
	    protected override bool ShouldSerializeRelations()
	    {
		    return false;
	    }

	    [DebuggerNonUserCode]
	    protected override void ReadXmlSerializable(XmlReader reader)
	    {
		    if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
		    {
			    Reset();
			    DataSet dataSet = new DataSet();
			    dataSet.ReadXml(reader);
			    if (dataSet.Tables["Base"] != null)
			    {
				    Tables.Add(new BaseDataTable(dataSet.Tables["Base"]));
			    }
			    base.DataSetName = dataSet.DataSetName;
			    base.Prefix = dataSet.Prefix;
			    base.Namespace = dataSet.Namespace;
			    base.Locale = dataSet.Locale;
			    base.CaseSensitive = dataSet.CaseSensitive;
			    base.EnforceConstraints = dataSet.EnforceConstraints;
			    Merge(dataSet, false, MissingSchemaAction.Add);
			    InitVars();
		    }
		    else
		    {
			    base.ReadXml(reader);
			    InitVars();
		    }
	    }

	    [DebuggerNonUserCode]
	    protected override XmlSchema GetSchemaSerializable()
	    {
		    MemoryStream memoryStream = new MemoryStream();
		    WriteXmlSchema(new XmlTextWriter(memoryStream, null));
		    memoryStream.Position = 0L;
		    return XmlSchema.Read(new XmlTextReader(memoryStream), null);
	    }

	    [DebuggerNonUserCode]
	    internal void InitVars()
	    {
		    InitVars(true);
	    }

	    [DebuggerNonUserCode]
	    internal void InitVars(bool initTable)
	    {
		    tableBase = (BaseDataTable)base.Tables["Base"];
		    if (initTable && tableBase != null)
		    {
			    tableBase.InitVars();
		    }
	    }

	    [DebuggerNonUserCode]
	    private void InitClass()
	    {
		    base.DataSetName = "dsReportUser";
		    base.Prefix = "";
		    base.Namespace = "http://tempuri.org/dsReportUser.xsd";
		    base.EnforceConstraints = true;
		    SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
		    tableBase = new BaseDataTable();
		    Tables.Add(tableBase);
	    }

	    [DebuggerNonUserCode]
	    private bool ShouldSerializeBase()
	    {
		    return false;
	    }

	    [DebuggerNonUserCode]
	    private void SchemaChanged(object sender, CollectionChangeEventArgs e)
	    {
		    if (e.Action == CollectionChangeAction.Remove)
		    {
			    InitVars();
		    }
	    }

	    [DebuggerNonUserCode]
	    public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
	    {
		    dsReportUser dsReportUser = new dsReportUser();
		    XmlSchemaComplexType result = new XmlSchemaComplexType();
		    XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
		    XmlSchemaAny item = new XmlSchemaAny
		    {
			    Namespace = dsReportUser.Namespace
		    };
		    xmlSchemaSequence.Items.Add(item);
		    result.Particle = xmlSchemaSequence;
		    XmlSchema schemaSerializable = dsReportUser.GetSchemaSerializable();
		    if (xs.Contains(schemaSerializable.TargetNamespace))
		    {
			    MemoryStream memoryStream = new MemoryStream();
			    MemoryStream memoryStream2 = new MemoryStream();
			    try
			    {
				    XmlSchema xmlSchema = null;
				    schemaSerializable.Write(memoryStream);
				    IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
				    while (enumerator.MoveNext())
				    {
					    xmlSchema = (XmlSchema)enumerator.Current;
					    memoryStream2.SetLength(0L);
					    xmlSchema.Write(memoryStream2);
					    if (memoryStream.Length != memoryStream2.Length)
					    {
						    continue;
					    }
					    memoryStream.Position = 0L;
					    memoryStream2.Position = 0L;
					    while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte())
					    {
					    }
					    if (memoryStream.Position == memoryStream.Length)
					    {
						    return result;
					    }
				    }
			    }
			    finally
			    {
				    if (memoryStream != null)
				    {
					    memoryStream.Close();
				    }
				    if (memoryStream2 != null)
				    {
					    memoryStream2.Close();
				    }
			    }
		    }
		    xs.Add(schemaSerializable);
		    return result;
	    }

	    [Serializable, XmlSchemaProvider("GetTypedTableSchema"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	    public class BaseDataTable : DataTable, IEnumerable
	    {

            private DataColumn columnidUser;

            private DataColumn columnname;

            private DataColumn columnfamily;

            private DataColumn columniid;

            private DataColumn columnfathername;

            private DataColumn columnShomareParvande;

            private DataColumn columntell;

            private DataColumn columnaddress;

            private DataColumn columnnameBase;

            private DataColumn columnnameDepartment;

		    [DebuggerNonUserCode]
		    public BaseDataTable()
		    {
			    base.TableName = "Base";
			    BeginInit();
			    InitClass();
			    EndInit();
		    }

		    [DebuggerNonUserCode]
		    internal BaseDataTable(DataTable table)
		    {
			    base.TableName = table.TableName;
			    if (table.CaseSensitive != table.DataSet.CaseSensitive)
			    {
				    base.CaseSensitive = table.CaseSensitive;
			    }
			    if (table.Locale.ToString() != table.DataSet.Locale.ToString())
			    {
				    base.Locale = table.Locale;
			    }
			    if (table.Namespace != table.DataSet.Namespace)
			    {
				    base.Namespace = table.Namespace;
			    }
			    base.Prefix = table.Prefix;
			    base.MinimumCapacity = table.MinimumCapacity;
		    }

		    [DebuggerNonUserCode]
		    protected BaseDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
		    {
			    InitVars();
		    }

		    [DebuggerNonUserCode]
		    public DataColumn idUserColumn
		    {
			    get
			    {
				    return columnidUser;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataColumn nameColumn
		    {
			    get
			    {
				    return columnname;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataColumn familyColumn
		    {
			    get
			    {
				    return columnfamily;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataColumn iidColumn
		    {
			    get
			    {
				    return columniid;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataColumn fathernameColumn
		    {
			    get
			    {
				    return columnfathername;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataColumn ShomareParvandeColumn
		    {
			    get
			    {
				    return columnShomareParvande;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataColumn tellColumn
		    {
			    get
			    {
				    return columntell;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataColumn addressColumn
		    {
			    get
			    {
				    return columnaddress;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataColumn nameBaseColumn
		    {
			    get
			    {
				    return columnnameBase;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataColumn nameDepartmentColumn
		    {
			    get
			    {
				    return columnnameDepartment;
			    }
		    }

		    [DebuggerNonUserCode, Browsable(false)]
		    public int Count
		    {
			    get
			    {
				    return base.Rows.Count;
			    }
		    }

		    [DebuggerNonUserCode]
		    public BaseRow this[int index]
		    {
			    get
			    {
				    return (BaseRow)base.Rows[index];
			    }
		    }

            public event BaseRowChangeEventHandler BaseRowChanging;

            public event BaseRowChangeEventHandler BaseRowChanged;

            public event BaseRowChangeEventHandler BaseRowDeleting;

            public event BaseRowChangeEventHandler BaseRowDeleted;

		    [DebuggerNonUserCode]
		    public void AddBaseRow(BaseRow row)
		    {
			    base.Rows.Add(row);
		    }

		    [DebuggerNonUserCode]
		    public BaseRow AddBaseRow(string name, string family, string iid, string fathername, string ShomareParvande, string tell, string address, string nameBase, string nameDepartment)
		    {
			    BaseRow baseRow = (BaseRow)NewRow();
			    object[] itemArray = new object[]
			    {
				    null,
				    name,
				    family,
				    iid,
				    fathername,
				    ShomareParvande,
				    tell,
				    address,
				    nameBase,
				    nameDepartment
			    };
			    baseRow.ItemArray = itemArray;
			    base.Rows.Add(baseRow);
			    return baseRow;
		    }

		    [DebuggerNonUserCode]
		    public BaseRow FindByidUser(int idUser)
		    {
			    return (BaseRow)base.Rows.Find(new object[]
			    {
				    idUser
			    });
		    }

		    [DebuggerNonUserCode]
		    public virtual IEnumerator GetEnumerator()
		    {
			    return base.Rows.GetEnumerator();
		    }

		    [DebuggerNonUserCode]
		    public override DataTable Clone()
		    {
			    BaseDataTable baseDataTable = (BaseDataTable)base.Clone();
			    baseDataTable.InitVars();
			    return baseDataTable;
		    }

		    [DebuggerNonUserCode]
		    protected override DataTable CreateInstance()
		    {
			    return new BaseDataTable();
		    }

		    [DebuggerNonUserCode]
		    internal void InitVars()
		    {
			    columnidUser = base.Columns["idUser"];
			    columnname = base.Columns["name"];
			    columnfamily = base.Columns["family"];
			    columniid = base.Columns["iid"];
			    columnfathername = base.Columns["fathername"];
			    columnShomareParvande = base.Columns["ShomareParvande"];
			    columntell = base.Columns["tell"];
			    columnaddress = base.Columns["address"];
			    columnnameBase = base.Columns["nameBase"];
			    columnnameDepartment = base.Columns["nameDepartment"];
		    }

		    [DebuggerNonUserCode]
		    private void InitClass()
		    {
			    columnidUser = new DataColumn("idUser", typeof(int), null, MappingType.Element);
			    base.Columns.Add(columnidUser);
			    columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
			    base.Columns.Add(columnname);
			    columnfamily = new DataColumn("family", typeof(string), null, MappingType.Element);
			    base.Columns.Add(columnfamily);
			    columniid = new DataColumn("iid", typeof(string), null, MappingType.Element);
			    base.Columns.Add(columniid);
			    columnfathername = new DataColumn("fathername", typeof(string), null, MappingType.Element);
			    base.Columns.Add(columnfathername);
			    columnShomareParvande = new DataColumn("ShomareParvande", typeof(string), null, MappingType.Element);
			    base.Columns.Add(columnShomareParvande);
			    columntell = new DataColumn("tell", typeof(string), null, MappingType.Element);
			    base.Columns.Add(columntell);
			    columnaddress = new DataColumn("address", typeof(string), null, MappingType.Element);
			    base.Columns.Add(columnaddress);
			    columnnameBase = new DataColumn("nameBase", typeof(string), null, MappingType.Element);
			    base.Columns.Add(columnnameBase);
			    columnnameDepartment = new DataColumn("nameDepartment", typeof(string), null, MappingType.Element);
			    base.Columns.Add(columnnameDepartment);
			    base.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnidUser }, true));
			    columnidUser.AutoIncrement = true;
			    columnidUser.AllowDBNull = false;
			    columnidUser.ReadOnly = true;
			    columnidUser.Unique = true;
			    columnname.MaxLength = 50;
			    columnfamily.MaxLength = 50;
			    columniid.MaxLength = 50;
			    columnfathername.MaxLength = 50;
			    columnShomareParvande.MaxLength = 50;
			    columntell.MaxLength = 50;
			    columnaddress.MaxLength = 1073741823;
			    columnnameBase.MaxLength = 50;
			    columnnameDepartment.MaxLength = 50;
		    }

		    [DebuggerNonUserCode]
		    public BaseRow NewBaseRow()
		    {
			    return (BaseRow)NewRow();
		    }

		    [DebuggerNonUserCode]
		    protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		    {
			    return new BaseRow(builder);
		    }

		    [DebuggerNonUserCode]
		    protected override Type GetRowType()
		    {
			    return typeof(BaseRow);
		    }

		    [DebuggerNonUserCode]
		    protected override void OnRowChanged(DataRowChangeEventArgs e)
		    {
			    base.OnRowChanged(e);
			    if (BaseRowChanged != null)
			    {
				    BaseRowChanged(this, new BaseRowChangeEvent((BaseRow)e.Row, e.Action));
			    }
		    }

		    [DebuggerNonUserCode]
		    protected override void OnRowChanging(DataRowChangeEventArgs e)
		    {
			    base.OnRowChanging(e);
			    if (BaseRowChanging != null)
			    {
				    BaseRowChanging(this, new BaseRowChangeEvent((BaseRow)e.Row, e.Action));
			    }
		    }

		    [DebuggerNonUserCode]
		    protected override void OnRowDeleted(DataRowChangeEventArgs e)
		    {
			    base.OnRowDeleted(e);
			    if (BaseRowDeleted != null)
			    {
				    BaseRowDeleted(this, new BaseRowChangeEvent((BaseRow)e.Row, e.Action));
			    }
		    }

		    [DebuggerNonUserCode]
		    protected override void OnRowDeleting(DataRowChangeEventArgs e)
		    {
			    base.OnRowDeleting(e);
			    if (BaseRowDeleting != null)
			    {
				    BaseRowDeleting(this, new BaseRowChangeEvent((BaseRow)e.Row, e.Action));
			    }
		    }

		    [DebuggerNonUserCode]
		    public void RemoveBaseRow(BaseRow row)
		    {
			    base.Rows.Remove(row);
		    }

		    [DebuggerNonUserCode]
		    public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
		    {
			    XmlSchemaComplexType result = new XmlSchemaComplexType();
			    XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
			    dsReportUser dsReportUser = new dsReportUser();
			    XmlSchemaAny item = new XmlSchemaAny
			    {
				    Namespace = "http://www.w3.org/2001/XMLSchema",
				    MinOccurs = 0m,
				    MaxOccurs = decimal.MaxValue,
				    ProcessContents = XmlSchemaContentProcessing.Lax
			    };
			    xmlSchemaSequence.Items.Add(item);
			    XmlSchemaAny xmlSchemaAny = new XmlSchemaAny();
			    xmlSchemaAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			    xmlSchemaAny.MinOccurs = 1m;
			    xmlSchemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
			    xmlSchemaSequence.Items.Add(xmlSchemaAny);
			    XmlSchemaAttribute item2 = new XmlSchemaAttribute
			    {
				    Name = "namespace",
				    FixedValue = dsReportUser.Namespace
			    };
			    result.Attributes.Add(item2);
			    XmlSchemaAttribute item3 = new XmlSchemaAttribute
			    {
				    Name = "tableTypeName",
				    FixedValue = "BaseDataTable"
			    };
			    result.Attributes.Add(item3);
			    result.Particle = xmlSchemaSequence;
			    XmlSchema schemaSerializable = dsReportUser.GetSchemaSerializable();
			    if (xs.Contains(schemaSerializable.TargetNamespace))
			    {
				    MemoryStream memoryStream = new MemoryStream();
				    MemoryStream memoryStream2 = new MemoryStream();
				    try
				    {
					    XmlSchema xmlSchema = null;
					    schemaSerializable.Write(memoryStream);
					    IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
					    while (enumerator.MoveNext())
					    {
						    xmlSchema = (XmlSchema)enumerator.Current;
						    memoryStream2.SetLength(0L);
						    xmlSchema.Write(memoryStream2);
						    if (memoryStream.Length != memoryStream2.Length)
						    {
							    continue;
						    }
						    memoryStream.Position = 0L;
						    memoryStream2.Position = 0L;
						    while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte())
						    {
						    }
						    if (memoryStream.Position == memoryStream.Length)
						    {
							    return result;
						    }
					    }
				    }
				    finally
				    {
					    if (memoryStream != null)
					    {
						    memoryStream.Close();
					    }
					    if (memoryStream2 != null)
					    {
						    memoryStream2.Close();
					    }
				    }
			    }
			    xs.Add(schemaSerializable);
			    return result;
		    }
	    }

	    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	    public class BaseRow : DataRow
	    {
		    private BaseDataTable tableBase;

		    [DebuggerNonUserCode]
		    internal BaseRow(DataRowBuilder rb) : base(rb)
		    {
			    tableBase = (BaseDataTable)base.Table;
		    }

		    [DebuggerNonUserCode]
		    public int idUser
		    {
			    get
			    {
				    return (int)base[tableBase.idUserColumn];
			    }
			    set
			    {
				    base[tableBase.idUserColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public string name
		    {
			    get
			    {
				    try
				    {
					    return (string)base[tableBase.nameColumn];
				    }
				    catch (InvalidCastException innerException)
				    {
					    throw new StrongTypingException("The value for column 'name' in table 'Base' is DBNull.", innerException);
				    }
			    }
			    set
			    {
				    base[tableBase.nameColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public string family
		    {
			    get
			    {
				    try
				    {
					    return (string)base[tableBase.familyColumn];
				    }
				    catch (InvalidCastException innerException)
				    {
					    throw new StrongTypingException("The value for column 'family' in table 'Base' is DBNull.", innerException);
				    }
			    }
			    set
			    {
				    base[tableBase.familyColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public string iid
		    {
			    get
			    {
				    try
				    {
					    return (string)base[tableBase.iidColumn];
				    }
				    catch (InvalidCastException innerException)
				    {
					    throw new StrongTypingException("The value for column 'iid' in table 'Base' is DBNull.", innerException);
				    }
			    }
			    set
			    {
				    base[tableBase.iidColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public string fathername
		    {
			    get
			    {
				    try
				    {
					    return (string)base[tableBase.fathernameColumn];
				    }
				    catch (InvalidCastException innerException)
				    {
					    throw new StrongTypingException("The value for column 'fathername' in table 'Base' is DBNull.", innerException);
				    }
			    }
			    set
			    {
				    base[tableBase.fathernameColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public string ShomareParvande
		    {
			    get
			    {
				    try
				    {
					    return (string)base[tableBase.ShomareParvandeColumn];
				    }
				    catch (InvalidCastException innerException)
				    {
					    throw new StrongTypingException("The value for column 'ShomareParvande' in table 'Base' is DBNull.", innerException);
				    }
			    }
			    set
			    {
				    base[tableBase.ShomareParvandeColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public string tell
		    {
			    get
			    {
				    try
				    {
					    return (string)base[tableBase.tellColumn];
				    }
				    catch (InvalidCastException innerException)
				    {
					    throw new StrongTypingException("The value for column 'tell' in table 'Base' is DBNull.", innerException);
				    }
			    }
			    set
			    {
				    base[tableBase.tellColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public string address
		    {
			    get
			    {
				    try
				    {
					    return (string)base[tableBase.addressColumn];
				    }
				    catch (InvalidCastException innerException)
				    {
					    throw new StrongTypingException("The value for column 'address' in table 'Base' is DBNull.", innerException);
				    }
			    }
			    set
			    {
				    base[tableBase.addressColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public string nameBase
		    {
			    get
			    {
				    try
				    {
					    return (string)base[tableBase.nameBaseColumn];
				    }
				    catch (InvalidCastException innerException)
				    {
					    throw new StrongTypingException("The value for column 'nameBase' in table 'Base' is DBNull.", innerException);
				    }
			    }
			    set
			    {
				    base[tableBase.nameBaseColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public string nameDepartment
		    {
			    get
			    {
				    try
				    {
					    return (string)base[tableBase.nameDepartmentColumn];
				    }
				    catch (InvalidCastException innerException)
				    {
					    throw new StrongTypingException("The value for column 'nameDepartment' in table 'Base' is DBNull.", innerException);
				    }
			    }
			    set
			    {
				    base[tableBase.nameDepartmentColumn] = value;
			    }
		    }

		    [DebuggerNonUserCode]
		    public bool IsnameNull()
		    {
			    return IsNull(tableBase.nameColumn);
		    }

		    [DebuggerNonUserCode]
		    public void SetnameNull()
		    {
			    base[tableBase.nameColumn] = Convert.DBNull;
		    }

		    [DebuggerNonUserCode]
		    public bool IsfamilyNull()
		    {
			    return IsNull(tableBase.familyColumn);
		    }

		    [DebuggerNonUserCode]
		    public void SetfamilyNull()
		    {
			    base[tableBase.familyColumn] = Convert.DBNull;
		    }

		    [DebuggerNonUserCode]
		    public bool IsiidNull()
		    {
			    return IsNull(tableBase.iidColumn);
		    }

		    [DebuggerNonUserCode]
		    public void SetiidNull()
		    {
			    base[tableBase.iidColumn] = Convert.DBNull;
		    }

		    [DebuggerNonUserCode]
		    public bool IsfathernameNull()
		    {
			    return IsNull(tableBase.fathernameColumn);
		    }

		    [DebuggerNonUserCode]
		    public void SetfathernameNull()
		    {
			    base[tableBase.fathernameColumn] = Convert.DBNull;
		    }

		    [DebuggerNonUserCode]
		    public bool IsShomareParvandeNull()
		    {
			    return IsNull(tableBase.ShomareParvandeColumn);
		    }

		    [DebuggerNonUserCode]
		    public void SetShomareParvandeNull()
		    {
			    base[tableBase.ShomareParvandeColumn] = Convert.DBNull;
		    }

		    [DebuggerNonUserCode]
		    public bool IstellNull()
		    {
			    return IsNull(tableBase.tellColumn);
		    }

		    [DebuggerNonUserCode]
		    public void SettellNull()
		    {
			    base[tableBase.tellColumn] = Convert.DBNull;
		    }

		    [DebuggerNonUserCode]
		    public bool IsaddressNull()
		    {
			    return IsNull(tableBase.addressColumn);
		    }

		    [DebuggerNonUserCode]
		    public void SetaddressNull()
		    {
			    base[tableBase.addressColumn] = Convert.DBNull;
		    }

		    [DebuggerNonUserCode]
		    public bool IsnameBaseNull()
		    {
			    return IsNull(tableBase.nameBaseColumn);
		    }

		    [DebuggerNonUserCode]
		    public void SetnameBaseNull()
		    {
			    base[tableBase.nameBaseColumn] = Convert.DBNull;
		    }

		    [DebuggerNonUserCode]
		    public bool IsnameDepartmentNull()
		    {
			    return IsNull(tableBase.nameDepartmentColumn);
		    }

		    [DebuggerNonUserCode]
		    public void SetnameDepartmentNull()
		    {
			    base[tableBase.nameDepartmentColumn] = Convert.DBNull;
		    }
	    }

	    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	    public class BaseRowChangeEvent : EventArgs
	    {
		    private BaseRow eventRow;

		    private DataRowAction eventAction;

		    [DebuggerNonUserCode]
		    public BaseRowChangeEvent(BaseRow row, DataRowAction action)
		    {
			    eventRow = row;
			    eventAction = action;
		    }

		    [DebuggerNonUserCode]
		    public BaseRow Row
		    {
			    get
			    {
				    return eventRow;
			    }
		    }

		    [DebuggerNonUserCode]
		    public DataRowAction Action
		    {
			    get
			    {
				    return eventAction;
			    }
		    }
	    }

	    public delegate void BaseRowChangeEventHandler(object sender, BaseRowChangeEvent e);
    }
}

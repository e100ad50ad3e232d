using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
namespace JinxBot.Gui.Tools.RtfStyleGenerator {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public class ItemStyleList : DataSet {
        private EventTypeDataTable tableEventType;

        public ItemStyleList() {
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler handler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += handler;
            base.Relations.CollectionChanged += handler;
        }

        protected ItemStyleList(SerializationInfo info, StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                DataSet ds = new DataSet();
                XmlTextReader schemaReader = new XmlTextReader(new System.IO.StringReader(strSchema));
                schemaReader.DtdProcessing = DtdProcessing.Prohibit;
                schemaReader.XmlResolver = null;
                ds.ReadXmlSchema(schemaReader);
                if ((ds.Tables["EventType"] != null)) {
                    base.Tables.Add(new EventTypeDataTable(ds.Tables["EventType"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EventTypeDataTable EventType {
            get {
                return this.tableEventType;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            ItemStyleList cln = ((ItemStyleList)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            this.Reset();
            DataSet ds = new DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["EventType"] != null)) {
                base.Tables.Add(new EventTypeDataTable(ds.Tables["EventType"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, MissingSchemaAction.Add);
            this.InitVars();
        }

        [DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableEventType = ((EventTypeDataTable)(base.Tables["EventType"]));
            if ((this.tableEventType != null)) {
                this.tableEventType.InitVars();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class EventTypeDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnEnumerationName;
            private DataColumn columnExistsInEnumeration;
            private DataColumn columnName;
            private DataColumn columnFontName;
            private DataColumn columnFontSize;
            private DataColumn columnFontBold;
            private DataColumn columnFontItalics;
            private DataColumn columnFontUnderlined;
            private DataColumn columnColorRed;
            private DataColumn columnColorGreen;
            private DataColumn columnColorBlue;
            private DataColumn columnDescription;
            private DataColumn columnNameLanguagePackID;
            private DataColumn columnDescriptionLanguagePackID;
            private DataColumn columnCategory;
            private DataColumn columnCategoryLanguagePackID;

            internal EventTypeDataTable() :
                    base("EventType") {
                this.InitClass();
            }

            internal EventTypeDataTable(DataTable table) :
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn EnumerationNameColumn {
                get {
                    return this.columnEnumerationName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn ExistsInEnumerationColumn {
                get {
                    return this.columnExistsInEnumeration;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn FontNameColumn {
                get {
                    return this.columnFontName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn FontSizeColumn {
                get {
                    return this.columnFontSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn FontBoldColumn {
                get {
                    return this.columnFontBold;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn FontItalicsColumn {
                get {
                    return this.columnFontItalics;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn FontUnderlinedColumn {
                get {
                    return this.columnFontUnderlined;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn ColorRedColumn {
                get {
                    return this.columnColorRed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn ColorGreenColumn {
                get {
                    return this.columnColorGreen;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn ColorBlueColumn {
                get {
                    return this.columnColorBlue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn NameLanguagePackIDColumn {
                get {
                    return this.columnNameLanguagePackID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn DescriptionLanguagePackIDColumn {
                get {
                    return this.columnDescriptionLanguagePackID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn CategoryLanguagePackIDColumn {
                get {
                    return this.columnCategoryLanguagePackID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventTypeRow this[int index] {
                get {
                    return ((EventTypeRow)(this.Rows[index]));
                }
            }

            public event EventTypeRowChangeEventHandler EventTypeRowChanged;

            public event EventTypeRowChangeEventHandler EventTypeRowChanging;

            public event EventTypeRowChangeEventHandler EventTypeRowDeleted;

            public event EventTypeRowChangeEventHandler EventTypeRowDeleting;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEventTypeRow(EventTypeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventTypeRow AddEventTypeRow(string EnumerationName, bool ExistsInEnumeration, string Name, string FontName, int FontSize, bool FontBold, bool FontItalics, bool FontUnderlined, byte ColorRed, byte ColorGreen, byte ColorBlue, string Description, string NameLanguagePackID, string DescriptionLanguagePackID, string Category, string CategoryLanguagePackID) {
                EventTypeRow rowEventTypeRow = ((EventTypeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        EnumerationName,
                        ExistsInEnumeration,
                        Name,
                        FontName,
                        FontSize,
                        FontBold,
                        FontItalics,
                        FontUnderlined,
                        ColorRed,
                        ColorGreen,
                        ColorBlue,
                        Description,
                        NameLanguagePackID,
                        DescriptionLanguagePackID,
                        Category,
                        CategoryLanguagePackID};
                rowEventTypeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEventTypeRow);
                return rowEventTypeRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventTypeRow FindByEnumerationName(string EnumerationName) {
                return ((EventTypeRow)(this.Rows.Find(new object[] {
                            EnumerationName})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                EventTypeDataTable cln = ((EventTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new EventTypeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnEnumerationName = base.Columns["EnumerationName"];
                this.columnExistsInEnumeration = base.Columns["ExistsInEnumeration"];
                this.columnName = base.Columns["Name"];
                this.columnFontName = base.Columns["FontName"];
                this.columnFontSize = base.Columns["FontSize"];
                this.columnFontBold = base.Columns["FontBold"];
                this.columnFontItalics = base.Columns["FontItalics"];
                this.columnFontUnderlined = base.Columns["FontUnderlined"];
                this.columnColorRed = base.Columns["ColorRed"];
                this.columnColorGreen = base.Columns["ColorGreen"];
                this.columnColorBlue = base.Columns["ColorBlue"];
                this.columnDescription = base.Columns["Description"];
                this.columnNameLanguagePackID = base.Columns["NameLanguagePackID"];
                this.columnDescriptionLanguagePackID = base.Columns["DescriptionLanguagePackID"];
                this.columnCategory = base.Columns["Category"];
                this.columnCategoryLanguagePackID = base.Columns["CategoryLanguagePackID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnEnumerationName = new DataColumn("EnumerationName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEnumerationName);
                this.columnExistsInEnumeration = new DataColumn("ExistsInEnumeration", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnExistsInEnumeration);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFontName = new DataColumn("FontName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFontName);
                this.columnFontSize = new DataColumn("FontSize", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFontSize);
                this.columnFontBold = new DataColumn("FontBold", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnFontBold);
                this.columnFontItalics = new DataColumn("FontItalics", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnFontItalics);
                this.columnFontUnderlined = new DataColumn("FontUnderlined", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnFontUnderlined);
                this.columnColorRed = new DataColumn("ColorRed", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnColorRed);
                this.columnColorGreen = new DataColumn("ColorGreen", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnColorGreen);
                this.columnColorBlue = new DataColumn("ColorBlue", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnColorBlue);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnNameLanguagePackID = new DataColumn("NameLanguagePackID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNameLanguagePackID);
                this.columnDescriptionLanguagePackID = new DataColumn("DescriptionLanguagePackID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescriptionLanguagePackID);
                this.columnCategory = new DataColumn("Category", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnCategoryLanguagePackID = new DataColumn("CategoryLanguagePackID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCategoryLanguagePackID);
                this.Constraints.Add(new System.Data.UniqueConstraint("ItemStyleListKey1", new System.Data.DataColumn[] {
                                this.columnEnumerationName}, true));
                this.columnEnumerationName.AllowDBNull = false;
                this.columnEnumerationName.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventTypeRow NewEventTypeRow() {
                return ((EventTypeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EventTypeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EventTypeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EventTypeRowChanged != null)) {
                    this.EventTypeRowChanged(this, new EventTypeRowChangeEvent(((EventTypeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EventTypeRowChanging != null)) {
                    this.EventTypeRowChanging(this, new EventTypeRowChangeEvent(((EventTypeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EventTypeRowDeleted != null)) {
                    this.EventTypeRowDeleted(this, new EventTypeRowChangeEvent(((EventTypeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EventTypeRowDeleting != null)) {
                    this.EventTypeRowDeleting(this, new EventTypeRowChangeEvent(((EventTypeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEventTypeRow(EventTypeRow row) {
                this.Rows.Remove(row);
            }
        }
        private bool ShouldSerializeEventType() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            base.DataSetName = "ItemStyleList";
            base.Prefix = "";
            base.Namespace = "http://styles.example/schemas/ItemStyleList";
            base.Locale = new System.Globalization.CultureInfo("en-US");
            base.CaseSensitive = false;
            base.EnforceConstraints = false;
            this.tableEventType = new EventTypeDataTable();
            base.Tables.Add(this.tableEventType);
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class EventTypeRow : DataRow {
            private EventTypeDataTable tableEventType;

            internal EventTypeRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableEventType = ((EventTypeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnumerationName {
                get {
                    return ((string)(this[this.tableEventType.EnumerationNameColumn]));
                }
                set {
                    this[this.tableEventType.EnumerationNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ExistsInEnumeration {
                get {
                    try {
                        return ((bool)(this[this.tableEventType.ExistsInEnumerationColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.ExistsInEnumerationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableEventType.NameColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FontName {
                get {
                    try {
                        return ((string)(this[this.tableEventType.FontNameColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.FontNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FontSize {
                get {
                    try {
                        return ((int)(this[this.tableEventType.FontSizeColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.FontSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FontBold {
                get {
                    try {
                        return ((bool)(this[this.tableEventType.FontBoldColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.FontBoldColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FontItalics {
                get {
                    try {
                        return ((bool)(this[this.tableEventType.FontItalicsColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.FontItalicsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FontUnderlined {
                get {
                    try {
                        return ((bool)(this[this.tableEventType.FontUnderlinedColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.FontUnderlinedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ColorRed {
                get {
                    try {
                        return ((byte)(this[this.tableEventType.ColorRedColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.ColorRedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ColorGreen {
                get {
                    try {
                        return ((byte)(this[this.tableEventType.ColorGreenColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.ColorGreenColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ColorBlue {
                get {
                    try {
                        return ((byte)(this[this.tableEventType.ColorBlueColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.ColorBlueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableEventType.DescriptionColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLanguagePackID {
                get {
                    try {
                        return ((string)(this[this.tableEventType.NameLanguagePackIDColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.NameLanguagePackIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DescriptionLanguagePackID {
                get {
                    try {
                        return ((string)(this[this.tableEventType.DescriptionLanguagePackIDColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.DescriptionLanguagePackIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.tableEventType.CategoryColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.CategoryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CategoryLanguagePackID {
                get {
                    try {
                        return ((string)(this[this.tableEventType.CategoryLanguagePackIDColumn]));
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventType.CategoryLanguagePackIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExistsInEnumerationNull() {
                return this.IsNull(this.tableEventType.ExistsInEnumerationColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExistsInEnumerationNull() {
                this[this.tableEventType.ExistsInEnumerationColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableEventType.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableEventType.NameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFontNameNull() {
                return this.IsNull(this.tableEventType.FontNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFontNameNull() {
                this[this.tableEventType.FontNameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFontSizeNull() {
                return this.IsNull(this.tableEventType.FontSizeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFontSizeNull() {
                this[this.tableEventType.FontSizeColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFontBoldNull() {
                return this.IsNull(this.tableEventType.FontBoldColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFontBoldNull() {
                this[this.tableEventType.FontBoldColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFontItalicsNull() {
                return this.IsNull(this.tableEventType.FontItalicsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFontItalicsNull() {
                this[this.tableEventType.FontItalicsColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFontUnderlinedNull() {
                return this.IsNull(this.tableEventType.FontUnderlinedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFontUnderlinedNull() {
                this[this.tableEventType.FontUnderlinedColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorRedNull() {
                return this.IsNull(this.tableEventType.ColorRedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorRedNull() {
                this[this.tableEventType.ColorRedColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorGreenNull() {
                return this.IsNull(this.tableEventType.ColorGreenColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorGreenNull() {
                this[this.tableEventType.ColorGreenColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorBlueNull() {
                return this.IsNull(this.tableEventType.ColorBlueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorBlueNull() {
                this[this.tableEventType.ColorBlueColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableEventType.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableEventType.DescriptionColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameLanguagePackIDNull() {
                return this.IsNull(this.tableEventType.NameLanguagePackIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameLanguagePackIDNull() {
                this[this.tableEventType.NameLanguagePackIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionLanguagePackIDNull() {
                return this.IsNull(this.tableEventType.DescriptionLanguagePackIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionLanguagePackIDNull() {
                this[this.tableEventType.DescriptionLanguagePackIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNull() {
                return this.IsNull(this.tableEventType.CategoryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNull() {
                this[this.tableEventType.CategoryColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryLanguagePackIDNull() {
                return this.IsNull(this.tableEventType.CategoryLanguagePackIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryLanguagePackIDNull() {
                this[this.tableEventType.CategoryLanguagePackIDColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class EventTypeRowChangeEvent : EventArgs {
            private EventTypeRow eventRow;
            private DataRowAction eventAction;

            public EventTypeRowChangeEvent(EventTypeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventTypeRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void EventTypeRowChangeEventHandler(object sender, EventTypeRowChangeEvent e);
    }
}
#pragma warning restore 1591

// Stand-in for the designer's project library: the project file, read and written as XML.
// Layout: <Project><Tags> holds one element a tag, named by its type (HoldingRegister,
// InputRegister, CoilStatus, InputStatus), with the attributes Name, Address, Description and
// Unit; each <Procedure Key Name ...settings> holds <Table Name> elements, which hold
// <Column ColumnName TagName TagType> elements. Tags, tables and columns are keyed by position:
// "TagN", "TableN" and "ColumnN".
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Project
{
    public class XMLProject
    {
        private string _path;
        private XDocument _doc;
        private XElement _procedure;

        public XMLProject(string path)
        {
            _path = path;
            _doc = XDocument.Load(path);
        }

        public void Save()
        {
            _doc.Save(_path);
        }

        /// <summary>
        /// Selects the procedure for all later calls, adding it when the file lacks it; true only
        /// when it was added.
        /// </summary>
        public bool ProcedureInstall(string key, string name)
        {
            _procedure = _doc.Root.Elements("Procedure").FirstOrDefault(p => (string)p.Attribute("Key") == key);
            if (_procedure != null)
                return false;
            _procedure = new XElement("Procedure", new XAttribute("Key", key), new XAttribute("Name", name));
            _doc.Root.Add(_procedure);
            return true;
        }

        public string GetProcedure(string field)
        {
            return (string)_procedure.Attribute(field) ?? "";
        }

        public void SetProcedure(string field, string value)
        {
            _procedure.SetAttributeValue(field, value);
        }

        public string TableKey { get; set; }
        public string ColumnKey { get; set; }

        private XElement Table
        {
            get { return _procedure.Elements("Table").ElementAtOrDefault(Position(TableKey, "Table")); }
        }

        private XElement Column
        {
            get { return Table?.Elements("Column").ElementAtOrDefault(Position(ColumnKey, "Column")); }
        }

        private static int Position(string key, string prefix)
        {
            return int.Parse(key.Substring(prefix.Length));
        }

        public int TableNum
        {
            get { return _procedure.Elements("Table").Count(); }
        }

        public string GetTable(string field)
        {
            if (field == "ColumnNum")
                return ColumnNum.ToString();
            return (string)Table?.Attribute(field) ?? "";
        }

        public void SetTable(string field, string value)
        {
            Table.SetAttributeValue(field, value);
        }

        /// <summary>
        /// Appends a table; false, with nothing changed, when one of that name exists.
        /// </summary>
        public bool TableAdd(string name)
        {
            if (_procedure.Elements("Table").Any(t => (string)t.Attribute("Name") == name))
                return false;
            _procedure.Add(new XElement("Table", new XAttribute("Name", name)));
            return true;
        }

        public void TableRemove()
        {
            Table.Remove();
        }

        public int ColumnNum
        {
            get { return Table == null ? 0 : Table.Elements("Column").Count(); }
        }

        public string GetColumn(string field)
        {
            return (string)Column?.Attribute(field) ?? "";
        }

        public void SetColumn(string field, string value)
        {
            Column.SetAttributeValue(field, value);
        }

        /// <summary>
        /// Appends a column to the selected table; false when it has a column of that name.
        /// </summary>
        public bool ColumnAdd(string columnName, string tagName, string tagType)
        {
            if (Table.Elements("Column").Any(c => (string)c.Attribute("ColumnName") == columnName))
                return false;
            Table.Add(new XElement("Column", new XAttribute("ColumnName", columnName),
                new XAttribute("TagName", tagName), new XAttribute("TagType", tagType)));
            return true;
        }

        public void ColumnRemove()
        {
            Column.Remove();
        }

        private List<XElement> Tags
        {
            get { return _doc.Root.Element("Tags").Elements().ToList(); }
        }

        /// <summary>
        /// The project's tags of one type, in file order.
        /// </summary>
        public List<TagPropertyList> GetTagList(string tagType)
        {
            List<XElement> tags = Tags;
            return tags.Where(t => t.Name == tagType).Select(t => new TagPropertyList
            {
                Name = (string)t.Attribute("Name") ?? "",
                AddressPointer = (int)t.Attribute("Address"),
                Description = (string)t.Attribute("Description") ?? "",
                Unit = (string)t.Attribute("Unit") ?? "",
                tagKey = "Tag" + tags.IndexOf(t)
            }).ToList();
        }

        public void SetTag(string tagKey, string field, string value)
        {
            Tags[Position(tagKey, "Tag")].SetAttributeValue(field, value);
        }
    }
}

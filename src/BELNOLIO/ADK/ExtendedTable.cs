/*
 * One table of an ExtendedDataModel, built from XML. Parse takes the node's name attribute and
 * converts each child field element through ExtendedField.Parse, passing the new table as the
 * owner so fields can reach it. AdkTableIndex asks the owning model for the table's index on first
 * use and caches the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace BELNOLIO.Adk
{
    public class ExtendedTable
    {
        private int? _adk_index = null;

        public String Name { get; set; }

        /// <summary>
        /// Only a non-null result is cached; while GetAdkIndexFor returns null, every read calls it
        /// again.
        /// </summary>
        public int? AdkTableIndex
        {
            get
            {
                if (!_adk_index.HasValue)
                {
                    _adk_index = DataModel.GetAdkIndexFor(this);
                }
                return _adk_index;
            }
        }

        public ExtendedField[] Fields { get; set; }

        public ExtendedDataModel DataModel { get; private set; }

        public ExtendedTable(ExtendedDataModel owner)
        {
            this.DataModel = owner;
        }

        static public ExtendedTable Parse(XElement node, ExtendedDataModel ownerDataModel)
        {
            ExtendedTable t = new ExtendedTable(ownerDataModel);

            // If the name attribute is missing, Attribute returns null and reading .Value throws.
            // The ?. applies only to Value, not to the attribute.
            t.Name = node.Attribute("name").Value?.ToString();

            IEnumerable<XElement> extFields = node.Elements("field");

            List<ExtendedField> fieldsList = new List<ExtendedField>();

            foreach (XElement f in extFields)
            {
                fieldsList.Add(ExtendedField.Parse(f, t));
            }
            t.Fields = fieldsList.ToArray();
            return t;
        }


    }
}

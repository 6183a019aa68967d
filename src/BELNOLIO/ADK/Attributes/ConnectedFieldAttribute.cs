/*
 * Attribute that pairs a Type with a field-name string, both fixed at construction. Child returns
 * the Type and Nm returns the string; neither can be changed afterwards.
 */
using System;

namespace BELNOLIO.Adk.Attributes
{
    public class ConnectedFieldAttribute : System.Attribute
    {
        private Type t;
        private string nm;

        public ConnectedFieldAttribute(Type dbSourceObject, string dbTargetField)
        {
            this.t = dbSourceObject;
            this.nm = dbTargetField;
        }

        public System.Type Child
        {
            get
            {
                return this.t;
            }
        }

        public string Nm
        {
            get
            {
                return this.nm;
            }
        }
    }
}

/*
 * Attribute that carries one table name string, set by the constructor and readable or replaceable
 * through TableName.
 */
using System;

namespace BELNOLIO.Adk.Attributes
{
    public class AdminDBTableNameAttribute : System.Attribute
    {

        private string v;

        public string TableName
        {
            get
            {
                return this.v;
            }
            set
            {
                this.v = value;
            }
        }

        public AdminDBTableNameAttribute(string v)
        {
            this.v = v;
        }
    }
}

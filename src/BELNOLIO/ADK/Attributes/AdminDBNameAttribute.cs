/*
 * Attribute that carries one database name string, set by the constructor and replaceable through
 * DbName.
 */
namespace BELNOLIO.Adk.Attributes
{
    public class AdminDBNameAttribute : System.Attribute
    {

        private string v;

        public string DbName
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

        public AdminDBNameAttribute(string v)
        {
            this.v = v;
        }
    }
}

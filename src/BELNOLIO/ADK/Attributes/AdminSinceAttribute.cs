/*
 * Attribute that stores two integers given at construction and exposes them read-only as V1 and
 * V2, in argument order.
 */
using System;

namespace BELNOLIO.Adk.Attributes
{
    public class AdminSinceAttribute : Attribute
    {

        private int v1;
        private int v2;

        public AdminSinceAttribute(int v1, int v2)
        {
            this.v1 = v1;
            this.v2 = v2;
        }

        public int V1
        {
            get
            {
                return this.v1;
            }
        }


        public int V2
        {
            get { return this.v2; }
        }
    }
}

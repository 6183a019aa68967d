/*
 * Attribute that stores one integer given at construction; no public member exposes it.
 */
using System;

namespace BELNOLIO.Adk.Attributes
{
    public class AdminVersionAttribute : System.Attribute
    {
        private int v;

        public AdminVersionAttribute(int v)
        {
            this.v = v;
        }
    }
}

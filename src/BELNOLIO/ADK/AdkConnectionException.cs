/*
 * Exception carrying two extra strings, Company and CommonFiles, which GetObjectData writes into
 * the serialization info after the base exception's own data.
 */
using System;
using System.Runtime.Serialization;

namespace BELNOLIO.Adk
{
    [Serializable]
    public class AdkConnectionException : Exception
    {
        /// <summary>
        /// No constructor sets Company or CommonFiles; the thrower assigns them after construction,
        /// and they stay null otherwise.
        /// </summary>
        public string Company { get; set; }
        public string CommonFiles { get; set; }

        public AdkConnectionException() : base()
        {
        }

        public AdkConnectionException(string message) : base(message)
        {
        }

        public AdkConnectionException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Company", Company);
            info.AddValue("CommonFiles", CommonFiles);
        }


    }
}

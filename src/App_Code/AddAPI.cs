/*
 * Turns install-tracking data into JSON text using the data-contract serializer. A Dimensions
 * record holds screen, version, install-type, error and time fields, TrackingMetric wraps it with
 * a fixed metric name, and jsonHelper.To writes such an object out as a string. Also declares a
 * request counter, a message-carrying exception and a two-value hosting enum.
 */
using System;
using System.IO;
using System.Text;

namespace ZalreBex.App_Code
{
    public class jsonHelper
    {
        public static string To<T>(T obj)
        {
            // The serializer is built from the object's runtime type rather than T, so a derived
            // object serializes with its own members; a null obj throws here.
            var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(obj.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                // The JSON serializer writes UTF-8 bytes to the stream by default, so they are
                // decoded with the same encoding.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }


    [System.Runtime.Serialization.DataContractAttribute]
    public class Dimensions
    {
        public Dimensions() { }
        /// <summary>
        /// Copies all seven members, which are ints or strings.
        /// </summary>
        public Dimensions(Dimensions o)
        {
            screen = o.screen;
            guid = o.guid;
            productVersion = o.productVersion;
            osVersion = o.osVersion;
            installType = o.installType;
            errorMessage = o.errorMessage;
            timeUTC = o.timeUTC;
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public int screen { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string guid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string productVersion { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string osVersion { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string installType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string errorMessage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string timeUTC { get; set; }

    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class TrackingMetric
    {
        /// <summary>
        /// Private members still serialize because they carry the DataMember attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        private string metric = "Installation Progress";
        public TrackingMetric(Dimensions d) { dimensions = d; }

        /// <summary>
        /// With a private accessor, only the constructor sets this.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        private Dimensions dimensions { get; set; }
    }
}

namespace ZalreBex
{
    public class TrackingRequests
    {
        public int count;
    }

    public class InvalidResponseException : System.Exception
    {

        private string exceptionText;
        public InvalidResponseException(string message) : base(message)
        {

            exceptionText = message;
        }
    }

    public enum HostingType
    {
        ACS,
        SHS
    }
}

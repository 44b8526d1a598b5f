/*
 * Holds a showroom address and its coordinates as auto-properties with no checks, and every value,
 * coordinates included, is kept as text.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
        /// <summary>
        /// Capitalised, unlike the other property names here.
        /// </summary>
        public string Pincode
        {
            get; set;
        }

        public string addressLine1
        {
            get; set;
        }

        public string addressLine2
        {
            get; set;
        }

        public string locality
        {
            get; set;
        }

        public string city
        {
            get; set;
        }

        public string state
        {
            get; set;
        }

        /// <summary>
        /// Latitude and longitude are strings, so any numeric use needs parsing, and a null or
        /// non-numeric value has to be handled by the caller.
        /// </summary>
        public string latitude
        {
            get; set;
        }

        public string longitude
        {
            get; set;
        }
    }
}

/*
 * Holds one seller profile as plain mutable data, with each public property reading and writing
 * its own private field and doing no checking or conversion. The snake_case property names can be
 * matched by name to JSON keys, so a deserializer fills the object directly. Images and the
 * showroom address hang off it as nested OlxUserImages and OlxShowroomAddress objects.
 */
namespace Obsalin
{
    public class OlxUserData
    {
        /// <summary>
        /// Until set, strings and arrays stay null, bools false and id zero, so a key missing from
        /// the payload cannot be told apart from a false or zero value.
        /// </summary>
        string _about;
        bool _anonymous;
        bool _hasPhone;
        int _id;
        OlxUserImages [ ] _images;
        bool _isBanned;
        bool _isBusiness;
        bool _isPhoneVisible;
        string _lang;
        /// <summary>
        /// Typed as object, so this field keeps whatever shape arrives without a fixed structure,
        /// and callers must check its runtime type before use.
        /// </summary>
        object _locations;
        string _name;
        bool _nameProvided;
        string _phone;
        OlxShowroomAddress _showroomAddress;
        string _verificationStatus;
        public string about
        {
            get => _about; set => _about = value;
        }
        public bool anonymous
        {
            get => _anonymous; set => _anonymous = value;
        }
        public bool has_phone
        {
            get => _hasPhone; set => _hasPhone = value;
        }
        public int id
        {
            get => _id; set => _id = value;
        }
        /// <summary>
        /// Null when never set; callers should check before indexing.
        /// </summary>
        public OlxUserImages[] images
        {
            get => _images; set => _images = value;
        }
        public bool is_banned
        {
            get => _isBanned; set => _isBanned = value;
        }
        public bool is_business
        {
            get => _isBusiness; set => _isBusiness = value;
        }
        public bool is_phone_visible
        {
            get => _isPhoneVisible; set => _isPhoneVisible = value;
        }
        public string lang
        {
            get => _lang; set => _lang = value;
        }
        public object locations
        {
            get => _locations; set => _locations = value;
        }
        public string name
        {
            get => _name; set => _name = value;
        }
        public bool name_provided
        {
            get => _nameProvided; set => _nameProvided = value;
        }
        /// <summary>
        /// Nothing keeps phone consistent with has_phone or is_phone_visible, so phone may be null
        /// even when both flags are true.
        /// </summary>
        public string phone
        {
            get => _phone; set => _phone = value;
        }
        public OlxShowroomAddress showroom_address
        {
            get => _showroomAddress; set => _showroomAddress = value;
        }
        public string verification_status
        {
            get => _verificationStatus; set => _verificationStatus = value;
        }
    }
}

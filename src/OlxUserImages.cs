/*
 * Describes one profile image by its ids, pixel height and address; every property simply reads
 * and writes its private field.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
        string _externalId;

        int _height;

        /// <summary>
        /// A long here, while OlxUserData.id is an int, so the two ids should not be mixed.
        /// </summary>
        long _id;

        string _url;

        public string external_id
        {
            get => _externalId; set => _externalId = value;
        }
        public int height
        {
            get => _height; set => _height = value;
        }
        public long id
        {
            get => _id; set => _id = value;
        }
        public string url
        {
            get => _url; set => _url = value;
        }
    }
}

/*
 * Holds one tag's settings as plain read-write properties: file name, key, pointer, data type,
 * gain and offset. No setter checks or converts its value.
 */
namespace LocalDataLog
{
    public class TagKeyPointer
    {
        /// <summary>
        /// No constructor assigns these fields, so the strings stay null and the numbers zero until
        /// set.
        /// </summary>
        private string _filename;
        private string _tagKey;
        private int _tagPointer;
        private string _tagType;
        private double _gain;
        private double _offset;

        public string file_Name
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public string tagKey
        {
            get { return _tagKey; }    // get method
            set { _tagKey = value; }  // set method
        }

        public int tagPointer
        {
            get { return _tagPointer; }
            set { _tagPointer = value; }
        }

        public string tagDataType
        {
            get { return _tagType; }
            set { _tagType = value; }
        }

        /// <summary>
        /// This class stores gain and offset as given and never applies them to any value.
        /// </summary>
        public double tagGain
        {
            get { return _gain; }
            set { _gain = value; }
        }

        public double tagOffset
        {
            get { return _offset; }
            set { _offset = value; }
        }
    }
}

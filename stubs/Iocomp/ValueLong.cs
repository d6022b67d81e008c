// Stand-in for the commercial instrumentation library: the value of an EditInteger control.
using Iocomp.Instrumentation.Standard;

namespace Iocomp.Classes
{
    public class ValueLong
    {
        private EditInteger _owner;
        private long _value;

        internal ValueLong(EditInteger owner)
        {
            _owner = owner;
        }

        public long Min { get; set; }
        public long Max { get; set; }

        public string AsString
        {
            get { return _value.ToString(); }
            set
            {
                long old = _value;
                _value = long.Parse(value);
                _owner.Text = AsString;
                if (_value != old)
                    _owner.OnValueChanged();
            }
        }
    }
}

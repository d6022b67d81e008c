// Stand-in for the commercial instrumentation library's EditInteger control: a text box that
// takes a whole number within Min..Max when the user presses Enter or leaves the box.
using System;
using System.Windows.Forms;
using Iocomp.Classes;

namespace Iocomp.Instrumentation.Standard
{
    public class EditInteger : TextBox
    {
        private bool _loading;

        public EditInteger()
        {
            Value = new ValueLong(this);
        }

        public ValueLong Value { get; private set; }

        public event Iocomp.Delegates.ValueLongEventHandler ValueChanged;

        public void LoadingBegin()
        {
            _loading = true;
        }

        public void LoadingEnd()
        {
            _loading = false;
        }

        internal void OnValueChanged()
        {
            if (!_loading && ValueChanged != null)
                ValueChanged(this, new ValueLongEventArgs());
        }

        /// <summary>
        /// Takes the typed number when it is within Min..Max; otherwise shows the value again.
        /// </summary>
        private void Commit()
        {
            long typed;
            if (long.TryParse(Text, out typed) && typed >= Value.Min && typed <= Value.Max)
                Value.AsString = typed.ToString();
            else
                Text = Value.AsString;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Commit();
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Commit();
            base.OnLeave(e);
        }
    }
}

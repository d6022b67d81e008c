// Stand-in for the commercial instrumentation library: the arguments of EditInteger.ValueChanged.
using System;

namespace Iocomp.Classes
{
    public class ValueLongEventArgs : EventArgs
    {
    }
}

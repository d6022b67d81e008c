// Stand-in for the commercial instrumentation library: the type of EditInteger.ValueChanged.
namespace Iocomp.Delegates
{
    public delegate void ValueLongEventHandler(object sender, Iocomp.Classes.ValueLongEventArgs e);
}

// Stand-in for the COM server's port list control: it keeps the ports it is given, and Pick stands
// for the user's click on a row, raising SelectChanged with that port.
namespace TalreRio.Stubs
{
    public sealed class TidesPortListStub : EventSource, TidesPortList
    {
        private object[] ports;

        public TidesPortListStub()
            : base(typeof(_ITidesPortListEvents))
        {
        }

        public event _ITidesPortListEvents_SelectChangedEventHandler SelectChanged
        {
            add { Events<_ITidesPortListEvents_Event>().SelectChanged += value; }
            remove { Events<_ITidesPortListEvents_Event>().SelectChanged -= value; }
        }

        public void SetPortList(object PortList)
        {
            ports = (object[])PortList;
        }

        public void Pick(int row)
        {
            object port = ports[row];
            Raise<_ITidesPortListEvents>(sink => sink.SelectChanged(port));
        }
    }
}

// Stand-in for the COM server's tide graph window: it keeps its port and scale, has the port
// calculate, and Click stands for the user's click on the graph, raising MouseAction with that
// time and the water height there.
namespace TalreRio.Stubs
{
    public sealed class TidesWindowStub : EventSource, TidesWindow
    {
        private TidesPortStub port;

        public TidesWindowStub()
            : base(typeof(_ITidesWindowEvents))
        {
        }

        public event _ITidesWindowEvents_MouseActionEventHandler MouseAction
        {
            add { Events<_ITidesWindowEvents_Event>().MouseAction += value; }
            remove { Events<_ITidesWindowEvents_Event>().MouseAction -= value; }
        }

        public double Max { get; private set; }

        public double Min { get; private set; }

        public void SetPort(object pITidesPort)
        {
            port = (TidesPortStub)pITidesPort;
        }

        public void SetScale(double Max, double Min)
        {
            this.Max = Max;
            this.Min = Min;
        }

        public void Calculate(double Step, double PredictDate)
        {
            port.Calculate(Step, PredictDate);
        }

        /// <summary>A click at Time, an OLE date, on the graph.</summary>
        public void Click(double Time)
        {
            double height = port.HeightAt(Time);
            Raise<_ITidesWindowEvents>(sink => sink.MouseAction(Time, height));
        }
    }
}

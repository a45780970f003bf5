// Stand-in for the COM server's tide port: a port with one semidiurnal tide constituent, whose
// Calculate computes the water heights over one day and raises Calculated.
using System;

namespace TalreRio.Stubs
{
    public sealed class TidesPortStub : EventSource, TidesPort
    {
        private const double PeriodHours = 12.4206012;

        public TidesPortStub(string name, double lat, double lon, double amplitude, double phase)
            : base(typeof(_ITidesPortEvents))
        {
            Name = name;
            Lat = lat;
            Lon = lon;
            Amplitude = amplitude;
            Phase = phase;
        }

        public event _ITidesPortEvents_CalculatedEventHandler Calculated
        {
            add { Events<_ITidesPortEvents_Event>().Calculated += value; }
            remove { Events<_ITidesPortEvents_Event>().Calculated -= value; }
        }

        public string Name { get; }

        public double Lat { get; }

        public double Lon { get; }

        /// <summary>Amplitude of the constituent, in metres.</summary>
        public double Amplitude { get; }

        /// <summary>Phase of the constituent, in degrees.</summary>
        public double Phase { get; }

        /// <summary>The heights of the last Calculate, Step hours apart.</summary>
        public double[] Heights { get; private set; }

        public void GetPortPos(out double Lat, out double Lon)
        {
            Lat = this.Lat;
            Lon = this.Lon;
        }

        /// <summary>Heights over one day from PredictDate (an OLE date), every Step hours.</summary>
        public void Calculate(double Step, double PredictDate)
        {
            var heights = new double[(int)(24 / Step) + 1];
            for (int i = 0; i < heights.Length; i++)
                heights[i] = HeightAt(PredictDate + i * Step / 24);
            Heights = heights;
            Raise<_ITidesPortEvents>(sink => sink.Calculated());
        }

        /// <summary>The water height, in metres, at an OLE date.</summary>
        public double HeightAt(double date)
        {
            double degrees = date * 24 * 360 / PeriodHours - Phase;
            return Amplitude * Math.Cos(degrees * Math.PI / 180);
        }
    }
}

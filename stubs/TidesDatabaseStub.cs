// Stand-in for the COM server's tides database. Its data file is the stand-in's own plain text
// format, one port a line: name, latitude, longitude, amplitude (m) and phase (degrees) of one
// semidiurnal tide constituent, separated by commas, numbers with a decimal point.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TalreRio.Stubs
{
    public sealed class TidesDatabaseStub : TidesDatabase
    {
        private readonly List<TidesPortStub> ports = new List<TidesPortStub>();

        public void Initialize(string DataFilePath)
        {
            ports.Clear();
            foreach (string line in File.ReadAllLines(DataFilePath).Where(line => line.Trim().Length > 0))
            {
                string[] fields = line.Split(',');
                double[] numbers = fields.Skip(1).Select(field => double.Parse(field, CultureInfo.InvariantCulture)).ToArray();
                ports.Add(new TidesPortStub(fields[0].Trim(), numbers[0], numbers[1], numbers[2], numbers[3]));
            }
        }

        public void GetPortInfo(int PortIndex, out double Lat, out double Lon, out string Name)
        {
            TidesPortStub port = ports[PortIndex];
            Lat = port.Lat;
            Lon = port.Lon;
            Name = port.Name;
        }

        public object GetPort(int PortIndex) => ports[PortIndex];

        public object GetPorts(double LatMin, double LonMin, double LatMax, double LonMax) =>
            ports.Where(port => LatMin <= port.Lat && port.Lat <= LatMax && LonMin <= port.Lon && port.Lon <= LonMax).ToArray<object>();
    }
}

// One short run of every job of the library, on the stand-in for the COM server in stubs/: where a
// program on Windows writes `new TidesWindow()`, this one creates the stand-in's object, and holds
// it under the same interface type.
using System;
using System.Collections.Generic;
using System.IO;
using TalreRio;
using TalreRio.Stubs;

internal static class Program
{
    /// <summary>
    /// The steps depend on one another. selected is set only inside the SelectChanged handler, and
    /// window.Calculate needs the port that this handler passed to SetPort, so Pick must run before
    /// the Calculated handler is attached.
    /// </summary>
    private static void Main(string[] args)
    {
        // With no argument, the program looks for ports.txt beside itself; File.ReadAllLines in
        // Initialize throws if the file is missing.
        string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ports.txt");
        TidesDatabase database = new TidesDatabaseStub();
        database.Initialize(file);
        // GetPortInfo indexes the port list directly, so an empty data file throws here.
        database.GetPortInfo(0, out double firstLat, out double firstLon, out string firstName);
        Console.WriteLine($"GetPortInfo(0): {firstName} at {firstLat}, {firstLon}");
        ((TidesPort)database.GetPort(0)).GetPortPos(out double lat, out double lon);
        Console.WriteLine($"GetPortPos of GetPort(0): {lat}, {lon}");
        // The bounds are inclusive, 3 degrees each way: a first port at 50, 1 gives latitudes 47
        // to 53 and longitudes -2 to 4. The first port always lies in its own box, so ports holds
        // at least one entry.
        object[] ports = (object[])database.GetPorts(firstLat - 3, firstLon - 3, firstLat + 3, firstLon + 3);
        Console.WriteLine($"GetPorts within 3 degrees of {firstName}: {ports.Length}");
        foreach (TidesPort port in ports)
        {
            port.GetPortPos(out lat, out lon);
            Console.WriteLine($"  {((TidesPortStub)port).Name} at {lat}, {lon}");
        }

        TidesPortList portList = new TidesPortListStub();
        TidesWindow window = new TidesWindowStub();
        TidesPort selected = null;
        // SetPortList keeps this array, so Pick below indexes the same ports the query returned.
        portList.SetPortList(ports);
        // Attached before Pick, because Pick calls only the sinks already advised.
        portList.SelectChanged += port =>
        {
            selected = (TidesPort)port;
            window.SetPort(port);
            Console.WriteLine($"SelectChanged: {((TidesPortStub)port).Name}");
        };
        ((TidesPortListStub)portList).Pick(ports.Length - 1);

        // Counts the Calculated calls over the whole run; the last line prints it after the
        // handler has been removed and Calculate has run again.
        int calculations = 0;
        _ITidesPortEvents_CalculatedEventHandler calculated = () =>
        {
            calculations++;
            Console.WriteLine("Calculated: " + string.Join(" ", Array.ConvertAll(((TidesPortStub)selected).Heights, h => h.ToString("0.00"))));
        };
        // Attached to the port, not the window: window.Calculate calls the port's Calculate, and
        // the port raises the event.
        selected.Calculated += calculated;
        // OLE dates count days, so date + 0.25 below is six in the morning.
        double date = new DateTime(2026, 12, 13).ToOADate();
        window.SetScale(4, -4);
        // A step of 3 hours gives (int)(24 / 3) + 1 = 9 heights, from midnight to the next
        // midnight inclusive.
        window.Calculate(3, date);
        window.MouseAction += (time, height) =>
            Console.WriteLine($"MouseAction: {DateTime.FromOADate(time):yyyy-MM-dd HH:mm} height {height:0.00} m");
        ((TidesWindowStub)window).Click(date + 0.25);

        XObjectInspector inspector = new XObjectInspectorStub();
        inspector.SetInfo("Port: ");
        inspector.AddInfo(((TidesPortStub)selected).Name);
        Console.WriteLine($"Inspector shows: {((XObjectInspectorStub)inspector).Text}");
        // A code absent from the inspector's table throws KeyNotFoundException from the dictionary
        // lookup.
        inspector.HOCode2Name(43, out string codeName, out string abbreviation);
        Console.WriteLine($"HOCode2Name(43): {codeName} ({abbreviation})");
        // The owner is passed by reference. Setting it replaces the owner that Pick stores, so
        // GetSelectedObject returns the selected port instead of the string "chart layer".
        inspector.SelectObject += (string guid, ref object owner, int doubleClick) =>
        {
            Console.WriteLine($"SelectObject: {guid}, owner {owner}, double click {doubleClick}");
            owner = selected;
        };
        // Format "B" gives the braced form; the same string keys the attribute dictionary below,
        // so FormatAttributes finds the picked object.
        string objectGuid = Guid.NewGuid().ToString("B");
        ((XObjectInspectorStub)inspector).Pick(objectGuid, "chart layer", 1);
        inspector.GetSelectedObject(out string selectedGuid, out object selectedOwner);
        Console.WriteLine($"GetSelectedObject: {selectedGuid}, owner {((TidesPortStub)selectedOwner).Name}");
        // FormatAttributes looks up the guid in this shape and prints VALDCO=10; OBJNAM=Depth
        // contour.
        var geoDatabase = new Dictionary<string, Dictionary<string, object>>
        {
            { objectGuid, new Dictionary<string, object> { { "VALDCO", 10.0 }, { "OBJNAM", codeName } } },
        };
        Console.WriteLine($"FormatAttributes: {inspector.FormatAttributes(geoDatabase, selectedGuid)}");

        XChartLegend legend = new XChartLegendStub();
        // Positions go in as whole minutes, degrees times 60 truncated toward zero; a latitude of
        // 50.5 becomes 3030.
        legend.SetLegendData(geoDatabase, "Mercator", (int)(firstLat * 60), (int)(firstLon * 60));
        var legendStub = (XChartLegendStub)legend;
        Console.WriteLine($"Legend: {legendStub.Projection} at {legendStub.PointLa}', {legendStub.PointFi}'");
        XContoursView contours = new XContoursViewStub();
        contours.SetContoursData("shallow", "blue", 10);
        Console.WriteLine($"Contours: safety contour {((XContoursViewStub)contours).SafetyContour} m");
        XPICREPView report = new XPICREPViewStub();
        report.SetPalIdxShading(2, -1);
        Console.WriteLine($"Report view: palette {((XPICREPViewStub)report).Palette}, shading {((XPICREPViewStub)report).Shading}");

        selected.Calculated -= calculated;
        selected.Calculated -= calculated;
        window.Calculate(3, date);
        Console.WriteLine($"Calculated handler removed twice, then calculated again: heard {calculations} time(s) in all");
        // These four derive from EventSource, so the casts hold; Dispose disposes the providers
        // each one created and forgets them.
        IDisposable[] components = { (IDisposable)portList, (IDisposable)window, (IDisposable)inspector, (IDisposable)selected };
        foreach (IDisposable component in components)
            component.Dispose();
        Console.WriteLine($"Released {string.Join(", ", Array.ConvertAll(components, component => component.GetType().Name))}");
    }
}

/*
 * Checks, for each of the four components with events, that a user action or a call delivers its
 * event with the expected arguments. The inspector test also checks that an owner replaced by the
 * handler is the one that ends up selected.
 */
using System.IO;
using TalreRio.Stubs;
using Xunit;

namespace TalreRio.Tests
{
    public class JobTests
    {
        [Fact]
        public void Port_list_delivers_the_picked_port_to_SelectChanged()
        {
            string file = Path.GetTempFileName();
            // North and South fall in the box used below, but Far, at longitude 20, does not. The
            // list is therefore North and South, and row 1 is South, the same object that
            // GetPort(1) returns.
            File.WriteAllLines(file, new[] { "North, 50, 1, 2, 0", "South, 40, 1, 2, 0", "Far, 50, 20, 2, 0" });
            TidesDatabase database = new TidesDatabaseStub();
            database.Initialize(file);
            // Initialize reads every line at once, so the file can be deleted straight after.
            File.Delete(file);
            TidesPortList portList = new TidesPortListStub();
            portList.SetPortList(database.GetPorts(30, 0, 60, 10));
            object picked = null;
            portList.SelectChanged += port => picked = port;

            ((TidesPortListStub)portList).Pick(1);

            Assert.Same(database.GetPort(1), picked);
        }

        [Fact]
        public void A_ports_Calculate_brings_Calculated()
        {
            TidesPort port = new TidesPortStub("North", 50, 1, 2, 0);
            int heard = 0;
            port.Calculated += () => heard++;

            // A step of 1 from date 0 computes 25 heights and raises Calculated once.
            port.Calculate(1, 0);

            Assert.Equal(1, heard);
        }

        [Fact]
        public void The_windows_MouseAction_brings_the_time_then_the_height()
        {
            TidesWindow window = new TidesWindowStub();
            window.SetPort(new TidesPortStub("North", 50, 1, 2, 0));
            double[] heard = null;
            window.MouseAction += (time, height) => heard = new[] { time, height };

            ((TidesWindowStub)window).Click(0);

            // At date 0 with phase 0 the angle is 0, and cos 0 is 1, so the height equals the
            // amplitude, 2.
            Assert.Equal(new[] { 0.0, 2.0 }, heard);
        }

        [Fact]
        public void SelectObject_brings_guid_owner_and_double_click_and_the_replaced_owner_is_selected()
        {
            XObjectInspector inspector = new XObjectInspectorStub();
            object replacement = new object();
            object[] heard = null;
            inspector.SelectObject += (string guid, ref object owner, int doubleClick) =>
            {
                heard = new[] { guid, owner, doubleClick };
                // Replacing the ref owner makes Pick store the replacement, which the asserts
                // below check.
                owner = replacement;
            };

            ((XObjectInspectorStub)inspector).Pick("{7}", "layer", 1);

            Assert.Equal(new object[] { "{7}", "layer", 1 }, heard);
            inspector.GetSelectedObject(out string selectedGuid, out object selectedOwner);
            Assert.Equal("{7}", selectedGuid);
            Assert.Same(replacement, selectedOwner);
        }
    }
}

// Stand-in for the COM server's map object inspector: it keeps the text it shows, names object
// codes from a small table of its own, and Pick stands for the user's pick of an object, raising
// SelectObject and keeping the guid and the owner that the handlers leave for GetSelectedObject.
// FormatAttributes takes as geo database a dictionary from object guid to that object's attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TalreRio.Stubs
{
    public sealed class XObjectInspectorStub : EventSource, XObjectInspector
    {
        private static readonly Dictionary<int, string[]> ObjectCodes = new Dictionary<int, string[]>
        {
            { 42, new[] { "Depth area", "DEPARE" } },
            { 43, new[] { "Depth contour", "DEPCNT" } },
            { 75, new[] { "Light", "LIGHTS" } },
            { 129, new[] { "Sounding", "SOUNDG" } },
        };

        private string selectedGuid;
        private object selectedOwner;

        public XObjectInspectorStub()
            : base(typeof(_IXObjectInspectorEvents))
        {
        }

        public event _IXObjectInspectorEvents_SelectObjectEventHandler SelectObject
        {
            add { Events<_IXObjectInspectorEvents_Event>().SelectObject += value; }
            remove { Events<_IXObjectInspectorEvents_Event>().SelectObject -= value; }
        }

        /// <summary>The text the inspector shows.</summary>
        public string Text { get; private set; } = "";

        public void SetInfo(object Value)
        {
            Text = Convert.ToString(Value, CultureInfo.InvariantCulture);
        }

        public void AddInfo(object Value)
        {
            Text += Convert.ToString(Value, CultureInfo.InvariantCulture);
        }

        public void HOCode2Name(int Code, out string reVal, out string pAbbreviation)
        {
            reVal = ObjectCodes[Code][0];
            pAbbreviation = ObjectCodes[Code][1];
        }

        public void Pick(string guid, object owner, int doubleClick)
        {
            Raise<_IXObjectInspectorEvents>(sink => sink.SelectObject(guid, ref owner, doubleClick));
            selectedGuid = guid;
            selectedOwner = owner;
        }

        public void GetSelectedObject(out string pguid, out object ppOwner)
        {
            pguid = selectedGuid;
            ppOwner = selectedOwner;
        }

        public string FormatAttributes(object pIGeoDatabase, string pguid)
        {
            var attributes = ((Dictionary<string, Dictionary<string, object>>)pIGeoDatabase)[pguid];
            return string.Join("; ", attributes.Select(attribute => attribute.Key + "=" + Convert.ToString(attribute.Value, CultureInfo.InvariantCulture)));
        }
    }
}

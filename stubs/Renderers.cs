// Stand-in for the COM server's renderers, the chart legend, the depth contours view and the
// picture report view: they draw nothing here, and keep what they are given, to be read back.
namespace TalreRio.Stubs
{
    public sealed class XChartLegendStub : XChartLegend
    {
        public object DataSet { get; private set; }

        public object Projection { get; private set; }

        public int PointLa { get; private set; }

        public int PointFi { get; private set; }

        public void SetLegendData(object pIGeoDataSet, object pIGeoProjection, int nGeoPointLa, int nGeoPointFi)
        {
            DataSet = pIGeoDataSet;
            Projection = pIGeoProjection;
            PointLa = nGeoPointLa;
            PointFi = nGeoPointFi;
        }
    }

    public sealed class XContoursViewStub : XContoursView
    {
        public object PresParams { get; private set; }

        public object ColorMap { get; private set; }

        public double SafetyContour { get; private set; }

        public void SetContoursData(object pIPresParams, object pIColorMap, double SafetyContour)
        {
            PresParams = pIPresParams;
            ColorMap = pIColorMap;
            this.SafetyContour = SafetyContour;
        }
    }

    public sealed class XPICREPViewStub : XPICREPView
    {
        public uint Palette { get; private set; }

        public int Shading { get; private set; }

        public void SetPalIdxShading(uint ulPal, int dShad)
        {
            Palette = ulPal;
            Shading = dShad;
        }
    }
}

/*
 * Thick-line series with narrow 1x8 symbols on y-axis row 4. It defines no points, so DataPoints
 * stays null until SetPoints or the setter fills it.
 */
namespace C1ChartMVVMSample.Model.DataSeries
{
    public class MfdSegmentDataSeries : DataSeriesBase
    {
        public override DataSeriesType DataSeriesType => DataSeriesType.MfdSegment;
        public override string ChartType => "LineSymbols";
        public override int YAxisPosition => 4;
        public override int ConnectionThickness => 6;
        public override string SymbolSize => "1,8";
    }
}

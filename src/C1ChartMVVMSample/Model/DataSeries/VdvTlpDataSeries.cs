/*
 * Line-and-symbol series on y-axis row 3. Its fixed points mix labelled points on the row itself
 * with unlabelled points raised by an offset of 0.25, plus two points with no y value.
 */
using System.Collections.ObjectModel;

namespace C1ChartMVVMSample.Model.DataSeries
{
    public class VdvTlpDataSeries : DataSeriesBase
    {
        #region Properties
        public override DataSeriesType DataSeriesType => DataSeriesType.VdvTlp;
        public override string ChartType => "LineSymbols";
        public override int YAxisPosition => 3;
        #endregion

        #region Bindings

        public override ObservableCollection<DataSeriesPoint> DataPoints
        {
            get
            {
                // Labelled points "1" to "8" sit at y 3. Each unlabelled point between them reads
                // a YPosition of 3.25, because the offset is added to the stored 3. The two NaN
                // points stay NaN, since NaN plus the default offset of 0 is still NaN. The
                // collection keeps the order written here, so the x values follow list order
                // rather than sorted order (100, 300, 200, 300 and so on).
                return new ObservableCollection<DataSeriesPoint>
                {
                    new DataSeriesPoint(DataSeriesType, 100, YAxisPosition, 0, "1"),
                    new DataSeriesPoint(DataSeriesType, 300, YAxisPosition, 0.25d, null),
                    new DataSeriesPoint(DataSeriesType, 200, YAxisPosition, 0, "2"),
                    new DataSeriesPoint(DataSeriesType, 300, YAxisPosition, 0.25d, null),
                    new DataSeriesPoint(DataSeriesType, 300, YAxisPosition, 0, "3"),
                    new DataSeriesPoint(DataSeriesType, 300, YAxisPosition, 0.25d, null),
                    new DataSeriesPoint(DataSeriesType, 500, YAxisPosition, 0, "4"),
                    new DataSeriesPoint(DataSeriesType, 500, double.NaN),                 
                    new DataSeriesPoint(DataSeriesType, 700, double.NaN),
                    new DataSeriesPoint(DataSeriesType, 700, YAxisPosition, 0, "5"),
                    new DataSeriesPoint(DataSeriesType, 1000, YAxisPosition, 0.25d, null),
                    new DataSeriesPoint(DataSeriesType, 900, YAxisPosition, 0, "6"),
                    new DataSeriesPoint(DataSeriesType, 1000, YAxisPosition, 0.25d, null),
                    new DataSeriesPoint(DataSeriesType, 1000, YAxisPosition, 0, "7"),
                    new DataSeriesPoint(DataSeriesType, 1000, YAxisPosition, 0.25d, null),
                    new DataSeriesPoint(DataSeriesType, 1500, YAxisPosition, 0, "8")                                                   
                };
            }
        }
        #endregion
    }
}

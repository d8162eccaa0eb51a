/*
 * Supplies four fixed beacon points on y-axis row 2 at x 300, 900, 2000 and 2100. They are
 * labelled with plain numbers and have no point type, so they get no image.
 */
using System.Collections.ObjectModel;

namespace C1ChartMVVMSample.Model.DataSeries
{
    public class BeaconDataSeries : DataSeriesBase
    {
        #region Properties
        public override DataSeriesType DataSeriesType => DataSeriesType.Beacon;
        public override string ChartType => "XYPlot";
        public override int YAxisPosition => 2;
        #endregion

        #region Bindings

        /// <summary>
        /// Each read returns a fresh collection, so no two reads share an instance.
        /// </summary>
        public override ObservableCollection<DataSeriesPoint> DataPoints
        {
            get
            {
                return new ObservableCollection<DataSeriesPoint>
                {
                    new DataSeriesPoint(DataSeriesType, 300, YAxisPosition, 0, "1"),
                    new DataSeriesPoint(DataSeriesType, 900, YAxisPosition, 0, "8"),
                    new DataSeriesPoint(DataSeriesType, 2000, YAxisPosition, 0, "12"),
                    new DataSeriesPoint(DataSeriesType, 2100, YAxisPosition, 0, "10")
                };
            }
        }
        #endregion
    }
}

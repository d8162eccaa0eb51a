/*
 * Stopping point series on y-axis row 0, drawn as a thick green line with dark green 14x14 symbols
 * and seven fixed points labelled SP(1) to SP(7).
 */
using System.Collections.ObjectModel;

namespace C1ChartMVVMSample.Model.DataSeries
{
    public class StoppingPointDataSeries : DataSeriesBase
    {
        #region Properties
        public override DataSeriesType DataSeriesType => DataSeriesType.StoppingPoint;
        public override string ChartType => "LineSymbols";
        public override int YAxisPosition => 0;
        public override int ConnectionThickness => 6;
        public override string ConnectionColor => "Green";
        public override string SymbolColor => "DarkGreen";
        public override string SymbolSize => "14,14";
        #endregion

        #region Bindings

        /// <summary>
        /// Each read builds a new collection with x rising from 400 to 5000. None of the points has
        /// a point type, so ImageSource returns no image for any of them.
        /// </summary>
        public override ObservableCollection<DataSeriesPoint> DataPoints
        {
            get
            {
                return new ObservableCollection<DataSeriesPoint>
                {
                    new DataSeriesPoint(DataSeriesType, 400, YAxisPosition, 0, "SP(1)"),
                    new DataSeriesPoint(DataSeriesType, 900, YAxisPosition, 0, "SP(2)"),
                    new DataSeriesPoint(DataSeriesType, 1200, YAxisPosition, 0, "SP(3)"),
                    new DataSeriesPoint(DataSeriesType, 1600, YAxisPosition, 0, "SP(4)"),
                    new DataSeriesPoint(DataSeriesType, 2000, YAxisPosition, 0, "SP(5)"),
                    new DataSeriesPoint(DataSeriesType, 2600, YAxisPosition, 0, "SP(6)"),
                    new DataSeriesPoint(DataSeriesType, 5000, YAxisPosition, 0, "SP(7)")
                };
            }
        }
        #endregion
    }
}
